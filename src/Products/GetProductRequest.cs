/*
 * Carries only the Id of the product to fetch.
 */
namespace Common.Contracts.Products
{
    public class GetProductRequest
    {
        public int Id { get; set; }
    }
}
