using EvriTra.Cloud.Constants;

namespace EvriTra.Cloud.Tests.Constants;

public class PosEnumHelperTests
{
    [Fact]
    public void EveryEnumValueRoundTripsThroughItsCode()
    {
        foreach (var value in Enum.GetValues<ProductType>())
            Assert.Equal(value, PosEnumHelper.ProductTypeFromString(PosEnumHelper.ProductTypeFromEnum(value)));
        foreach (var value in Enum.GetValues<OrderMethod>())
        {
            Assert.Equal(value, PosEnumHelper.OrderMethodFromString(PosEnumHelper.OrderMethodFromEnum(value)));
            Assert.Equal(PosEnumHelper.OrderMethodFromEnum(value), PosEnumHelper.OrderMethodStringFromName(value.ToString()));
        }
        foreach (var value in Enum.GetValues<ReturnCover>())
            Assert.Equal(value, PosEnumHelper.ReturnCoverFromString(PosEnumHelper.ReturnCoverFromEnum(value)));
        foreach (var value in Enum.GetValues<ReturnType>())
            Assert.Equal(value, PosEnumHelper.ReturnTypeFromString(PosEnumHelper.ReturnTypeFromEnum(value)));
        foreach (var value in Enum.GetValues<LabelType>())
            Assert.Equal(value, PosEnumHelper.LabelTypeFromString(PosEnumHelper.LabelTypeFromEnum(value)));
        foreach (var value in Enum.GetValues<StockType>())
            Assert.Equal(value, PosEnumHelper.StockTypeFromString(PosEnumHelper.StockTypeFromEnum(value)));
        foreach (var value in Enum.GetValues<GSTCategory>())
            Assert.Equal(value, PosEnumHelper.GSTFromString(PosEnumHelper.GSTFromEnum(value)));
    }

    [Fact]
    public void CodesThatDoNotFollowTheNamesAndTheReadersThatAcceptNames()
    {
        Assert.Equal("Group", PosEnumHelper.ProductTypeFromEnum(ProductType.Grouped));
        Assert.Equal("Simple", PosEnumHelper.ProductTypeFromEnum(null));
        Assert.Equal(ProductType.Simple, PosEnumHelper.ProductTypeFromString("unknown"));
        Assert.Equal(ProductType.Grouped, PosEnumHelper.ProductTypeFromString(ProductType.Grouped.ToString()));
        Assert.Equal("Y", PosEnumHelper.OrderMethodStringFromName("minmax"));
        Assert.Equal(OrderMethod.MinMax, PosEnumHelper.OrderMethodFromString("MinMax"));
        Assert.Equal(OrderMethod.None, PosEnumHelper.OrderMethodFromString(null!));
        Assert.Equal(ReturnCover.NotApplicable, PosEnumHelper.ReturnCoverFromString("S"));
        Assert.Equal(ReturnType.NineMonthly, PosEnumHelper.ReturnTypeFromString("9"));
        Assert.Equal("O", PosEnumHelper.StockTypeFromEnum(StockType.General));
        Assert.Equal(GSTCategory.Exempt, PosEnumHelper.GSTFromString("exempt"));
        Assert.Equal(GSTCategory.Normal, PosEnumHelper.GSTFromString("anything"));
        Assert.Equal("X-Off", PosEnumHelper.GetEODName("x"));
        Assert.Equal(EODType.EOD, PosEnumHelper.GetEODTypeFromString("E"));
    }

    [Fact]
    public void UnknownCodesThrow()
    {
        Assert.Throws<ArgumentOutOfRangeException>(() => PosEnumHelper.OrderMethodStringFromName(null!));
        Assert.Throws<ArgumentOutOfRangeException>(() => PosEnumHelper.OrderMethodFromString("Q"));
        Assert.Throws<ArgumentOutOfRangeException>(() => PosEnumHelper.ReturnCoverFromString("Z"));
        Assert.Throws<ArgumentOutOfRangeException>(() => PosEnumHelper.ReturnTypeFromString("Z"));
        Assert.Throws<ArgumentOutOfRangeException>(() => PosEnumHelper.GetEODName("Z"));
        Assert.Throws<ArgumentOutOfRangeException>(() => PosEnumHelper.GetEODTypeFromString("Z"));
        Assert.Throws<ArgumentOutOfRangeException>(() => PosEnumHelper.LabelTypeFromString("y"));
        Assert.Throws<ArgumentOutOfRangeException>(() => PosEnumHelper.StockTypeFromString("Z"));
        Assert.Throws<ArgumentOutOfRangeException>(() => PosEnumHelper.StockTypeFromEnum((StockType)99));
        Assert.Throws<NullReferenceException>(() => PosEnumHelper.ReturnTypeFromString(null!));
    }

    [Fact]
    public void CodeListsHoldEveryCodeOnceInDeclarationOrder()
    {
        Assert.Equal(["S", "M", "C", "T", "O", "E", "B", "A", "F"], PosEnumHelper.GetStockTypes());
        Assert.Equal(["Y", "N", "D", "P"], PosEnumHelper.GetLabelTypes());
        Assert.Equal(["N", "F", "I", "E"], PosEnumHelper.GetGSTCategories());
    }
}
