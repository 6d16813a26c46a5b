/*
 * Checks EnumHelper's name-to-member conversion on a private enum: ParseEnum matches exact names,
 * or names in any case when its flag is set, and throws on unknown names, while TryParseEnum
 * returns null instead.
 */
using System;
using Xunit;

namespace Galvinia.Tests.Entrance
{
    public class EnumHelperTests
    {
        private enum Colour { Red = 1, Green = 2 }

        [Fact]
        public void ValidNameParses()
        {
            Assert.Equal(Colour.Green, EnumHelper.ParseEnum<Colour>("Green"));
            Assert.Equal(Colour.Red, EnumHelper.ParseEnum<Colour>("red", true));
            Assert.Equal(Colour.Red, EnumHelper.TryParseEnum<Colour>("Red"));
        }

        [Fact]
        public void InvalidNameThrowsWithTheGivenMessageOrGivesNull()
        {
            // The message format gets the unknown name as {0} and the enum type as {1}.
            var ex = Assert.Throws<ArgumentException>(() => EnumHelper.ParseEnum<Colour>("Blue", "{0} is no {1}"));
            Assert.StartsWith("Blue is no " + typeof(Colour), ex.Message);
            Assert.Null(EnumHelper.TryParseEnum<Colour>("Blue"));
        }
    }
}
