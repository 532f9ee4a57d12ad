/*
 * Declares a generic two-argument predicate delegate and an internal five-member enum.
 */
namespace Wintellect.PowerCollections
{
    public delegate bool BinaryPredicate<T>(T item1, T item2);

    enum DuplicatePolicy
    {
        InsertFirst,
        InsertLast,
        ReplaceFirst,
        ReplaceLast,
        DoNothing,
    }
}
