/*
 * Holds database constants shared by the entities: the connection string name, the column length
 * limits, and a settable table prefix and schema.
 */
namespace Zalvotia.Ics.ZalveRel;

public static class ZalveRelDbProperties
{
    public const string ConnectionStringName = "ZalveRel";
    public const int MaxLenght_Code = 64;
    public const int MaxLength_Name = 256;
    public const int MaxLength_Text = 1024;

    public static string DbTablePrefix { get; set; } = "Garsaro";

    public static string? DbSchema { get; set; } = null;
}
