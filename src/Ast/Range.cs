namespace Prilelia.Core.Ast
{
    /// <summary>
    /// A run of items in a sequence: the index of its first item and how many items it holds.
    /// </summary>
    public struct Range
    {
        public Range(int index, int length)
        {
            Index = index;
            Length = length;
        }

        public int Index { get; }
        public int Length { get; }
    }
}
