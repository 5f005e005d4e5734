/*
 * Holds one customer's record as an immutable object: name, address parts, contact details, birth
 * date, card barcode, creation date, and a set of consent, status and flag values. The constructor
 * copies each argument into a get-only property without validation or normalisation, so empty
 * strings, nulls and unformatted values arrive exactly as given.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class TLCCustomerModel
{
    /// <summary>
    /// Most flags are bool?, so each has three states: true, false, and null for unknown;
    /// GenderIsMale is a plain bool and has no unknown state.
    /// </summary>
    public TLCCustomerModel(Guid customerId, string customerName, string? houseNo, string? flatNo, string? street, string? street2, string? suburb, string? state,
        string? postcode, string? contactPhone, string? contactEmail, DateTime? dateOfBirth, bool genderIsMale, string? vipcentralBarcode, DateTime dateCreated,
        bool? customerActive, bool? allowPhonePromo, bool? receivedCard, int? maritalStatus, int? childrenStatus, string? interests, bool? excludePromo,
        string? nameTitle, bool? emailConsent, string? discovery, bool? isStaff, bool? needsEditing)
    {
        CustomerId = customerId;
        CustomerName = customerName;
        HouseNo = houseNo;
        FlatNo = flatNo;
        Street = street;
        Street2 = street2;
        Suburb = suburb;
        State = state;
        Postcode = postcode;
        ContactPhone = contactPhone;
        ContactEmail = contactEmail;
        DateOfBirth = dateOfBirth;
        GenderIsMale = genderIsMale;
        VipcentralBarcode = vipcentralBarcode;
        DateCreated = dateCreated;
        CustomerActive = customerActive;
        AllowPhonePromo = allowPhonePromo;
        ReceivedCard = receivedCard;
        MaritalStatus = maritalStatus;
        ChildrenStatus = childrenStatus;
        Interests = interests;
        ExcludePromo = excludePromo;
        NameTitle = nameTitle;
        EmailConsent = emailConsent;
        Discovery = discovery;
        IsStaff = isStaff;
        NeedsEditing = needsEditing;
    }

    /// <summary>
    /// CustomerId, CustomerName, GenderIsMale and DateCreated are the only non-nullable members;
    /// every address and contact part may be null.
    /// </summary>
    public Guid      CustomerId       { get; }
    public string    CustomerName     { get; }
    public string?   HouseNo          { get; }
    public string?   FlatNo           { get; }
    public string?   Street           { get; }

    public string? Street2 { get; }

    public string?  Suburb            { get; }
    public string?  State             { get; }
    public string?  Postcode          { get; }
    public string?  ContactPhone      { get; }
    public string?  ContactEmail      { get; }
    public DateTime? DateOfBirth       { get; }
    public bool      GenderIsMale     { get; }
    public string?   VipcentralBarcode { get; }
    public DateTime  DateCreated       { get; }
    public bool?     CustomerActive    { get; }

    public bool? AllowPhonePromo { get; }

    public bool? ReceivedCard { get; }

    /// <summary>
    /// MaritalStatus and ChildrenStatus are bare ints; this class attaches no meaning or range to
    /// them.
    /// </summary>
    public int?    MaritalStatus  { get; }
    public int?    ChildrenStatus { get; }
    public string? Interests      { get; }

    /// <summary>
    /// ExcludePromo, AllowPhonePromo and EmailConsent are stored separately, and nothing here
    /// reconciles them.
    /// </summary>
    public bool?   ExcludePromo { get; }
    public string? NameTitle    { get; }

    public bool? EmailConsent { get; }

    public string? Discovery  { get; }
    public bool?   IsStaff    { get; }
    public bool?   NeedsEditing { get; }
}
