/*
 * Converts POS enums to and from short string codes: each FromEnum method writes one code per
 * member, and each FromString method reads it back, usually ignoring case. The three Get methods
 * at the end feed every defined member through the matching FromEnum method. Readers differ on bad
 * input: some throw ArgumentOutOfRangeException, some fall back to a default, and those without ?.
 * throw NullReferenceException on null. Round trips hold for defined members, but some readers
 * accept extra spellings, so reading then writing can normalise a code; for example, S becomes N
 * for ReturnCover.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvriTra.Cloud.Constants
{
    public static class PosEnumHelper
    {
        /// <summary>
        /// A null type is written as Simple, the same as ProductType.Simple; an integer cast
        /// outside 0 to 2 falls through the switch and throws.
        /// </summary>
        public static String ProductTypeFromEnum(ProductType? productType)
        {
            if (productType == null)
                return "Simple";
            switch (productType)
            {
                case ProductType.Simple:
                    return "Simple";
                case ProductType.Grouped:
                    // Grouped is written as "Group", not "Grouped"; ProductTypeFromString reads
                    // both spellings.
                    return "Group";
                case ProductType.Variant:
                    return "Variant";
            }
            throw new ArgumentOutOfRangeException("productType");
        }

        /// <summary>
        /// Matching happens after upper-casing, so simple and SIMPLE both give Simple. Any unknown
        /// text also gives Simple rather than throwing, but a null argument throws
        /// NullReferenceException from ToUpperInvariant.
        /// </summary>
        public static ProductType ProductTypeFromString(String onlineType)
        {
            switch (onlineType.ToUpperInvariant())
            {
                case "SIMPLE":
                    return ProductType.Simple;
                case "GROUP":
                case "GROUPED":
                    return ProductType.Grouped;
                case "VARIANT":
                    return ProductType.Variant;
            }
            return ProductType.Simple;
        }

        /// <summary>
        /// Accepts only the full member names, ignoring case, and emits the same letters as
        /// OrderMethodFromEnum, e.g. minmax gives Y. Single letters such as F match no case, and
        /// null reaches the default throw as ArgumentOutOfRangeException.
        /// </summary>
        public static String OrderMethodStringFromName(String orderMethod)
        {
            switch (orderMethod?.ToUpperInvariant())
            {
                case "FOCUS":
                    return "F";
                case "MINMAX":
                    return "Y";
                case "NONE":
                    return "N";
                case "REPLENISH":
                    return "R";
            }
            throw new ArgumentOutOfRangeException("orderMethod");
        }

        /// <summary>
        /// Inverse of OrderMethodFromString for defined members; MinMax is written as Y, not M.
        /// </summary>
        public static String OrderMethodFromEnum(OrderMethod orderMethod)
        {
            switch (orderMethod)
            {
                case OrderMethod.Focus:
                    return "F";
                case OrderMethod.MinMax:
                    return "Y";
                case OrderMethod.None:
                    return "N";
                case OrderMethod.Replenish:
                    return "R";
                default:
                    throw new ArgumentOutOfRangeException("orderMethod");
            }
        }

        /// <summary>
        /// Writes one letter per member; ReturnCoverFromString reads these letters back.
        /// </summary>
        public static String ReturnCoverFromEnum(ReturnCover returnCover)
        {
            switch (returnCover)
            {
                case ReturnCover.Cover:
                    return "C";
                case ReturnCover.Full:
                    return "F";
                case ReturnCover.NotApplicable:
                    return "N";
                case ReturnCover.Tops:
                    return "T";
                default:
                    throw new ArgumentOutOfRangeException("returnCover");
            }
        }

        /// <summary>
        /// Null, S and N all read as NotApplicable, which is written back as N, so an S code
        /// becomes N after a round trip. Case is ignored, e.g. t gives Tops.
        /// </summary>
        public static ReturnCover ReturnCoverFromString(String returnCover)
        {
            switch (returnCover?.ToUpperInvariant())
            {
                case null:
                case "S":
                case "N":
                    return ReturnCover.NotApplicable;
                case "T":
                    return ReturnCover.Tops;
                case "C":
                    return ReturnCover.Cover;
                case "F":
                    return ReturnCover.Full;
                default:
                    throw new ArgumentOutOfRangeException("returnCover");
            }
        }

        /// <summary>
        /// Unlike OrderMethodStringFromName, this reads both letters and full names, and null means
        /// None; for example, r and Replenish both give Replenish.
        /// </summary>
        public static OrderMethod OrderMethodFromString(String orderMethod)
        {
            switch (orderMethod?.ToUpperInvariant())
            {
                case null:
                case "NONE":
                case "N":
                    return OrderMethod.None;
                case "F":
                case "FOCUS":
                    return OrderMethod.Focus;
                case "Y":
                case "MINMAX":
                    return OrderMethod.MinMax;
                case "R":
                case "REPLENISH":
                    return OrderMethod.Replenish;
                default:
                    throw new ArgumentOutOfRangeException("orderMethod");
            }
        }

        /// <summary>
        /// Codes mix letters and digits: 3, 4 and 9 map to three-, four- and nine-monthly, while F
        /// is Fortnightly. Null throws NullReferenceException before the switch.
        /// </summary>
        public static ReturnType ReturnTypeFromString(String returnType)
        {
            switch (returnType.ToUpperInvariant())
            {
                case "A":
                    return ReturnType.Annually;
                case "B":
                    return ReturnType.BiMonthly;
                case "D":
                    return ReturnType.Daily;
                case "F":
                    return ReturnType.Fortnightly;
                case "4":
                    return ReturnType.FourMonthly;
                case "H":
                    return ReturnType.HalfYearly;
                case "M":
                    return ReturnType.Monthly;
                case "N":
                    return ReturnType.NotApplicable;
                case "Q":
                    return ReturnType.Quarterly;
                case "3":
                    return ReturnType.ThreeMonthly;
                case "9":
                    return ReturnType.NineMonthly;
                case "W":
                    return ReturnType.Weekly;
                default:
                    throw new ArgumentOutOfRangeException("returnType");
            }
        }

        /// <summary>
        /// Exact inverse of ReturnTypeFromString for all twelve members; undefined casts throw.
        /// </summary>
        public static String ReturnTypeFromEnum(ReturnType returnType)
        {
            switch (returnType)
            {
                case ReturnType.Annually:
                    return "A";
                case ReturnType.BiMonthly:
                    return "B";
                case ReturnType.Daily:
                    return "D";
                case ReturnType.Fortnightly:
                    return "F";
                case ReturnType.FourMonthly:
                    return "4";
                case ReturnType.HalfYearly:
                    return "H";
                case ReturnType.Monthly:
                    return "M";
                case ReturnType.NotApplicable:
                    return "N";
                case ReturnType.Quarterly:
                    return "Q";
                case ReturnType.ThreeMonthly:
                    return "3";
                case ReturnType.NineMonthly:
                    return "9";
                case ReturnType.Weekly:
                    return "W";
                default:
                    throw new ArgumentOutOfRangeException("returnType");
            }
        }

        /// <summary>
        /// Gives a display name for an EOD letter, X-Off or EOD; GetEODTypeFromString accepts the
        /// same two letters, so keep the two methods in step.
        /// </summary>
        public static String GetEODName(String type)
        {
            switch (type.ToUpperInvariant())
            {
                case "X":
                    return "X-Off";
                case "E":
                    return "EOD";
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        /// <summary>
        /// X maps to XOff and E to EOD; lower case works, other text throws
        /// ArgumentOutOfRangeException, and null throws NullReferenceException.
        /// </summary>
        public static EODType GetEODTypeFromString(String type)
        {
            switch (type.ToUpperInvariant())
            {
                case "X":
                    return EODType.XOff;
                case "E":
                    return EODType.EOD;
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        /// <summary>
        /// Codes are not initials: Normal is written as Y and PrintTwo as D.
        /// </summary>
        public static String LabelTypeFromEnum(LabelType labelType)
        {
            switch (labelType)
            {
                case LabelType.DontPrint:
                    return "N";
                case LabelType.Normal:
                    return "Y";
                case LabelType.PrintPrice:
                    return "P";
                case LabelType.PrintTwo:
                    return "D";
                default:
                    throw new ArgumentOutOfRangeException("labelType");
            }
        }

        /// <summary>
        /// There is no upper-casing here, so lower-case n throws. Null also lands in the default
        /// and throws ArgumentOutOfRangeException, because switching on a null string matches no
        /// case.
        /// </summary>
        public static LabelType LabelTypeFromString(String labelType)
        {
            switch (labelType)
            {
                case "N":
                    return LabelType.DontPrint;
                case "Y":
                    return LabelType.Normal;
                case "P":
                    return LabelType.PrintPrice;
                case "D":
                    return LabelType.PrintTwo;
                default:
                    throw new ArgumentOutOfRangeException("labelType");
            }
        }

        /// <summary>
        /// General is written as O, Publication as M and Consumables as F, so the codes cannot be
        /// derived from the names.
        /// </summary>
        public static String StockTypeFromEnum(StockType stockType)
        {
            switch (stockType)
            {
                case StockType.Apparel:
                    return "A";
                case StockType.Books:
                    return "B";
                case StockType.Cards:
                    return "C";
                case StockType.Consumables:
                    return "F";
                case StockType.Ethical:
                    return "E";
                case StockType.General:
                    return "O";
                case StockType.Publication:
                    return "M";
                case StockType.Stationery:
                    return "S";
                case StockType.Tobacco:
                    return "T";
                default:
                    throw new ArgumentOutOfRangeException("stockType");
            }
        }

        /// <summary>
        /// Must stay the inverse of StockTypeFromEnum; case is ignored, unknown codes throw, and null
        /// throws on ToUpperInvariant.
        /// </summary>
        public static StockType StockTypeFromString(String stockType)
        {
            switch (stockType.ToUpperInvariant())
            {
                case "A":
                    return StockType.Apparel;
                case "B":
                    return StockType.Books;
                case "C":
                    return StockType.Cards;
                case "F":
                    return StockType.Consumables;
                case "E":
                    return StockType.Ethical;
                case "O":
                    return StockType.General;
                case "M":
                    return StockType.Publication;
                case "S":
                    return StockType.Stationery;
                case "T":
                    return StockType.Tobacco;
                default:
                    throw new ArgumentOutOfRangeException("stockType");
            }
        }

        /// <summary>
        /// Accepts full names or initials, ignoring case. Unknown text falls back to Normal instead
        /// of throwing, e.g. X gives Normal, while null throws NullReferenceException.
        /// </summary>
        public static GSTCategory GSTFromString(String gstCategory)
        {
            switch (gstCategory.ToUpperInvariant())
            {
                case "FREE":
                case "F":
                    return GSTCategory.Free;
                case "INPUT":
                case "I":
                    return GSTCategory.Input;
                case "NORMAL":
                case "N":
                    return GSTCategory.Normal;
                case "EXEMPT":
                case "E":
                    return GSTCategory.Exempt;
                default:
                    return GSTCategory.Normal;
            }
        }

        /// <summary>
        /// Undefined values write N, matching GSTFromString's fallback to Normal.
        /// </summary>
        public static String GSTFromEnum(GSTCategory gstCategory)
        {
            switch (gstCategory)
            {
                case GSTCategory.Free:
                    return "F";
                case GSTCategory.Input:
                    return "I";
                case GSTCategory.Normal:
                    return "N";
                case GSTCategory.Exempt:
                    return "E";
                default:
                    return "N";
            }
        }

        /// <summary>
        /// Enum.GetValues orders by numeric value, so this yields S, M, C, T, O, E, B, A, F for
        /// values 0 to 8.
        /// </summary>
        public static List<String> GetStockTypes()
        {
            return Enum.GetValues(typeof (StockType)).Cast<StockType>().Select(StockTypeFromEnum).ToList();
        }

        /// <summary>
        /// Yields Y, N, D, P, in LabelType's value order 0 to 3.
        /// </summary>
        public static List<String> GetLabelTypes()
        {
            return Enum.GetValues(typeof (LabelType)).Cast<LabelType>().Select(LabelTypeFromEnum).ToList();
        }

        /// <summary>
        /// Yields N, F, I, E, following GSTCategory values 0 to 3; the fallback to N never runs
        /// here, since only defined members are passed.
        /// </summary>
        public static List<String> GetGSTCategories()
        {
            return Enum.GetValues(typeof (GSTCategory)).Cast<GSTCategory>().Select(GSTFromEnum).ToList();
        }
    }
}
