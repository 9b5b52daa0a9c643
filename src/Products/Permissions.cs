/*
 * Scope strings for products: read:products and write:products.
 */
namespace Common.Contracts.Products;

public static class Permissions
{
    private const string _suffix = "products";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
