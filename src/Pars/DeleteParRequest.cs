/*
 * Carries only the Id of the Par record to delete.
 */
namespace Common.Contracts.Pars
{
    public class DeleteParRequest
    {
        public int Id { get; set; }
    }
}
