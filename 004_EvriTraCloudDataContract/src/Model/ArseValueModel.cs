/*
 * Immutable value tagged by a required code, with one nullable slot each for text, integer,
 * date-time and money; only a null code throws, and no slot has to be filled.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class ArseValueModel
{
    public ArseValueModel(
        string code,
        string? valueVarchar,
        int? valueInt,
        DateTime? valueDateTime,
        decimal? valueMoney)
    {
        Code = code ?? throw new ArgumentNullException(nameof(code));
        ValueVarchar = valueVarchar;
        ValueInt = valueInt;
        ValueDateTime = valueDateTime;
        ValueMoney = valueMoney;
    }

    public string Code { get; }
    public string? ValueVarchar { get;}
    public int? ValueInt { get; }
    public DateTime? ValueDateTime { get; }
    public decimal? ValueMoney { get; }
}
