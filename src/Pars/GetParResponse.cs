/*
 * Returns one Par record: a non-nullable Id with nullable PortalId, ProductId, ParCount and
 * ParMin.
 */
using Common.Core.Models;
namespace Common.Contracts.Pars
{
    public class GetParResponse
    {
        public int Id { get; set; }
        public int? PortalId { get; set; }
        public int? ProductId { get; set; }
        public int? ParCount { get; set; }
        public int? ParMin { get; set; }
    }
}
