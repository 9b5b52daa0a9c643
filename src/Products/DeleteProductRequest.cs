/*
 * Carries only the Id of the product to delete.
 */
namespace Common.Contracts.Products
{
    public class DeleteProductRequest
    {
        public int Id { get; set; }
    }
}
