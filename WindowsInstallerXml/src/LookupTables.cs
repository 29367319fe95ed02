/*
 * Five shared static Hashtables; none is created here, so each starts null.
 */
using System.Collections;

internal class LookupTables
{
	internal static Hashtable PrimaryTable;
	internal static Hashtable SecondaryTable;
	internal static Hashtable TertiaryTable;
	internal static Hashtable QuaternaryTable;
	internal static Hashtable QuinaryTable;
}
