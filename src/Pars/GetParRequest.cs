/*
 * Carries only the Id of the Par record to fetch.
 */
namespace Common.Contracts.Pars
{
    public class GetParRequest
    {
        public int Id { get; set; }
    }
}
