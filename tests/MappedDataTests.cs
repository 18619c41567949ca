/*
 * Tests the string indexer of MappedData, which returns null for a valid column and something else
 * otherwise; only Name is expected to be validated.
 */
using WPFBindingApp;
using Xunit;

namespace Tests
{
    public class MappedDataTests
    {
        [Theory]
        [InlineData("Łucja", true)]
        [InlineData("", false)]
        [InlineData("Anna1", false)]
        [InlineData("Anna Maria", false)]
        public void NameAcceptsLettersOnly(string name, bool valid)
        {
            MappedData data = new MappedData { Name = name };

            // A null indexer result means the value passed, so comparing it to null gives the
            // validity flag.
            Assert.Equal(valid, data["Name"] == null);
        }

        [Fact]
        public void OtherColumnsAreNotValidated()
        {
            // Name is empty and thus invalid here, yet Error is still expected to be null.
            MappedData data = new MappedData { Name = "", Surname = "1 2", City = "" };

            Assert.Null(data["Surname"]);
            Assert.Null(data["City"]);
            Assert.Null(data.Error);
        }
    }
}
