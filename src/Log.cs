/*
 * Writes a line to standard error, where tests capture logged problems.
 */
namespace Common.Lib;

public static class Log
{
    public static void WriteLine(string line)
    {
        Console.Error.WriteLine(line);
    }
}
