using TELNERIO;
using Xunit;

namespace FendaFen.Tests
{
    public class SystemParamsTests
    {
        [Theory]
        [InlineData("13800138000", true)]
        [InlineData("8613800138000", true)]
        [InlineData("02081234567", true)]
        [InlineData("020812", false)]
        [InlineData("1380013800", false)]
        [InlineData("23800138000", false)]
        [InlineData("1380013800a", false)]
        public void IsMobilePhone_follows_the_number_rules(string number, bool expected)
        {
            Assert.Equal(expected, SystemParams.IsMobilePhone(number));
        }
    }
}
