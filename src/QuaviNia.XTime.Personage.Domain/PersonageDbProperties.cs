/*
 * A settable, process-wide table prefix and schema; the schema defaults to null.
 */
namespace QuaviNia.XTime.Personage;

public static class PersonageDbProperties
{
    public static string DbTablePrefix { get; set; } = "Personage";

    public static string DbSchema { get; set; } = null;
}
