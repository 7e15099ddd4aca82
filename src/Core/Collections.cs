/*
 * Runs an action on each item of a sequence, in enumeration order.
 */
namespace Common.Lib.Core.Collections;

public static class EnumerableExtensions
{
    public static void DoForeach<T>(this IEnumerable<T> items, Action<T> action)
    {
        foreach (var item in items)
            action(item);
    }
}
