/*
 * Looks up two generated resource classes in the PRINOLIO assembly by name, checks how many string
 * and Bitmap properties each has, and reads each property so a missing resource gives empty text
 * or null.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;

using Xunit;

namespace PRINOLIO.Tests {
    public class ResourcesTests {
        // Reads every text and image through the generated classes' own properties.
        [Theory]
        [InlineData("PRINOLIO.Properties.Resources", 3, 47)]
        [InlineData("App.Resources2.LocalizedStrings", 68, 0)]
        public void EveryTextAndImageIsFound(string className, int texts, int images) {
            // Only static non-public properties are counted; a class name that is not found gives
            // a null type and the test fails on GetProperties.
            PropertyInfo[] properties = typeof(PRINOLIO_Globals).Assembly.GetType(className).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            PropertyInfo[] strings = properties.Where(p => p.PropertyType == typeof(string)).ToArray();
            PropertyInfo[] bitmaps = properties.Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
            Assert.Equal(texts, strings.Length);
            Assert.Equal(images, bitmaps.Length);
            Assert.All(strings, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.All(bitmaps, p => Assert.NotNull(p.GetValue(null)));
        }
    }
}
