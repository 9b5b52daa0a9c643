/*
 * Returns the created Par record: its assigned Id plus the same nullable fields as the create
 * request.
 */
using Common.Core.Models;
namespace Common.Contracts.Pars
{
    public class CreateParResponse
    {
        public int Id { get; set; }
        public int? PortalId { get; set; }
        public int? ProductId { get; set; }
        public int? ParCount { get; set; }
        public int? ParMin { get; set; }
    }
}
