using QualeTro.Utilities;
using Xunit;

namespace RalbeRix.Tests
{
    public class TextsTests
    {
        [Fact]
        public void QuantityAliasesFormatAsQuantities()
        {
            Assert.Equal(Types.Quantity, Types.Amount);
        }
    }
}
