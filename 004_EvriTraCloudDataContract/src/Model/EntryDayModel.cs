/*
 * Holds one entry day as an immutable value: a display string, a date and an integer multiplier,
 * all set once by the constructor.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class EntryDayModel
{
    public EntryDayModel(string displayString, DateTime entryDate, int entryMultiplier)
    {
        DisplayString = displayString;
        EntryDate = entryDate;
        EntryMultiplier = entryMultiplier;
    }

    public string DisplayString { get; }
    public DateTime EntryDate { get; }
    public int EntryMultiplier { get; }
}
