/*
 * Checks myFunc.getNumeric. Surrounding spaces are ignored and a minus sign is kept, while empty,
 * null, non-numeric and decimal text such as "1.5" give 0 instead of an exception.
 */
using PanelConfigurator;
using Xunit;

namespace PanelConfigurator.Tests
{
    public class CoreTests
    {
        [Fact]
        public void GetNumericReadsAWholeNumber()
        {
            Assert.Equal(42, myFunc.getNumeric(" 42 "));
            Assert.Equal(-7, myFunc.getNumeric("-7"));
        }

        [Fact]
        public void GetNumericGivesZeroForTextThatIsNoWholeNumber()
        {
            Assert.Equal(0, myFunc.getNumeric(""));
            Assert.Equal(0, myFunc.getNumeric((string)null));
            Assert.Equal(0, myFunc.getNumeric("abc"));
            Assert.Equal(0, myFunc.getNumeric("1.5"));
        }
    }
}
