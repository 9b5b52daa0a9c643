/*
 * Returns one row of a Par listing, with the same shape as GetParResponse.
 */
using Common.Core.Models;
namespace Common.Contracts.Pars
{
    public class ListParResponse
    {
        public int Id { get; set; }
        public int? PortalId { get; set; }
        public int? ProductId { get; set; }
        public int? ParCount { get; set; }
        public int? ParMin { get; set; }
    }
}
