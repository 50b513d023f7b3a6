using Xunit;

namespace ObjectEditor.Tests
{
    /// <summary>
    /// Engine helpers that hold no pointers, called on memory laid out as the engine lays it out.
    /// </summary>
    public sealed unsafe class EngineTests
    {
        [Fact]
        public void FindIndexStaysInsideTheTableOfBlockStarts()
        {
            // Three blocks need four starts; the fifth int pair is memory past the table.
            int* table = stackalloc int[10];
            int[] starts = { 0, 100, 250, 400, 1000 };
            for (int i = 0; i < starts.Length; i++)
                table[i * 2] = starts[i];
            Assert.Equal(1, Module1.findIndex(120, (block*)table, 3));
            Assert.Equal(2, Module1.findIndex(399, (block*)table, 3));
            Assert.Equal(-1, Module1.findIndex(500, (block*)table, 3));
        }

        [Fact]
        public void CopyStringEndsTheCopyOverLongerText()
        {
            sbyte* to = stackalloc sbyte[8];
            sbyte* from = stackalloc sbyte[3];
            for (int i = 0; i < 7; i++)
                to[i] = (sbyte)'x';
            to[7] = 0;
            from[0] = (sbyte)'a';
            from[1] = (sbyte)'b';
            from[2] = 0;
            Module1.CopyString(to, from);
            Assert.Equal("ab", new string(to));
        }

        [Fact]
        public void StringCapacityIsTheReservedSizeNotTheLength()
        {
            uint* text = stackalloc uint[7];
            text[4] = 3;
            text[5] = 15;
            Assert.Equal(15u, Module1.StringCapacity((std.StringBuffer*)text));
        }
    }
}
