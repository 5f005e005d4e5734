/*
 * Immutable stock category record; the constructor throws ArgumentNullException for a null code or
 * description and stores both integer ids unchecked.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class StockCategoryModel
{
    public StockCategoryModel(
        int id,
        int categoryId,
        string code,
        string description)
    {
        Id = id;
        CategoryId = categoryId;
        Code = code ?? throw new ArgumentNullException(nameof(code));
        Description = description ?? throw new ArgumentNullException(nameof(description));

    }

    public int Id { get; }

    public int CategoryId { get; }

    public string Code { get; }

    public string Description { get; }
}
