/*
 * Carries the fields for a new Par record; each one is nullable, so any of them may be left unset.
 */
using Common.Core.Models;
namespace Common.Contracts.Pars
{
    public class CreateParRequest
    {
        public int? PortalId { get; set; }
        public int? ProductId { get; set; }
        public int? ParCount { get; set; }
        public int? ParMin { get; set; }
    }
}
