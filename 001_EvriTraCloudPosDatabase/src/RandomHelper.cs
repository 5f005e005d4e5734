/*
 * Builds random strings of uppercase letters and digits, drawing each character independently from
 * one shared Random instance.
 */
namespace EvriTra.Cloud.Pos.Database;

public static class RandomHelper
{
    private static Random Random = new Random();

    public static string RandomString(int length)
    {
        return new string(
            Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", length)
                .Select((s) => s[Random.Next(s.Length)])
                .ToArray());
    }
}
