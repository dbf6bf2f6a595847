/*
 * Checks the Resources class by reflection: it collects the static non-public properties of an
 * exact type to count and read every string and bitmap. It then verifies that a culture without
 * its own resources still yields the neutral values.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using GPdotNET.Properties;
using Xunit;

namespace DataScience.Tests
{
    public class ResourcesTests
    {
        /// <summary>
        /// The type must match exactly, so the Icon-typed gpLogo never lands in the Bitmap list.
        /// </summary>
        static PropertyInfo[] Properties<T>() =>
            typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(T))
                .ToArray();

        static object[] Read<T>() => Properties<T>().Select(p => p.GetValue(null)).ToArray();

        [Fact]
        public void EveryStringHasText()
        {
            var strings = Read<string>();
            Assert.Equal(57, strings.Length);
            Assert.All(strings, s => Assert.False(string.IsNullOrEmpty((string)s)));
            Assert.Equal("Data science and engineering", Resources.SR_ApplicationName);
        }

        [Fact]
        public void EveryBitmapHasItsSizeAndTheLogoIsAnIcon()
        {
            var bitmaps = Properties<Bitmap>();
            Assert.Equal(8, bitmaps.Length);
            foreach (var property in bitmaps)
            {
                var bitmap = (Bitmap)property.GetValue(null);
                Assert.NotNull(bitmap);
                if (property.Name != "gpabout")
                {
                    // The digits after the two-letter prefix give the side, so gp48 parses to 48
                    // and must be 48x48; gpabout has no digits and is skipped.
                    var size = int.Parse(property.Name.Substring(2));
                    Assert.Equal(new Size(size, size), bitmap.Size);
                }
            }
            Assert.IsType<Icon>(Resources.gpLogo);
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutral()
        {
            var neutral = Read<string>();
            Resources.Culture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal(neutral, Read<string>());
                Assert.All(Read<Bitmap>(), Assert.NotNull);
                Assert.NotNull(Resources.gpLogo);
            }
            finally
            {
                // Culture is static and shared, so it is reset even when an assertion fails, which
                // leaves later tests on the neutral lookup.
                Resources.Culture = null;
            }
        }
    }
}
