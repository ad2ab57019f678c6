/// <summary>
/// Gives StringResolver the value it mixes into its stream key. This is only what the code needs
/// to build: it does not recreate the key of the string table, so GetString still cannot read it.
/// </summary>
internal static class ChecksumGuard
{
    internal static long ComputeKey()
    {
        return 0;
    }
}
