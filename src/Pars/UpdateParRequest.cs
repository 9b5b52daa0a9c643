/*
 * Names the Par record by its non-nullable Id and carries nullable new values for its other
 * fields.
 */
using Common.Core.Models;
namespace Common.Contracts.Pars
{
    public class UpdateParRequest
    {
        public int Id { get; set; }
        public int? PortalId { get; set; }
        public int? ProductId { get; set; }
        public int? ParCount { get; set; }
        public int? ParMin { get; set; }
    }
}
