/*
 * Adds nullable Par criteria, including Id, to the query fields inherited from QueryRequestBase,
 * so unset criteria stay null.
 */
using Common.Core.Models;
namespace Common.Contracts.Pars
{
    public class ListParRequest : QueryRequestBase
    {
        public int? Id { get; set; }
        public int? PortalId { get; set; }
        public int? ProductId { get; set; }
        public int? ParCount { get; set; }
        public int? ParMin { get; set; }
    }
}
