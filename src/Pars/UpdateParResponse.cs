/*
 * Returns the Par record after update, with the same shape as the create and get responses.
 */
using Common.Core.Models;
namespace Common.Contracts.Pars
{
    public class UpdateParResponse
    {
        public int Id { get; set; }
        public int? PortalId { get; set; }
        public int? ProductId { get; set; }
        public int? ParCount { get; set; }
        public int? ParMin { get; set; }
    }
}
