/*
 * Checks Resources through reflection: every static non-public Bitmap property must return a
 * non-null 24x24 image, and exactly 29 such properties must exist. It also checks that Culture
 * keeps an fr-FR value and that pluginIcon is still 24x24 under it.
 */
using System.Drawing;
using System.Globalization;
using System.Reflection;
using igm.Properties;
using Xunit;

namespace igm.Tests {
    public class ResourcesTests {
        
        [Fact]
        public void EveryIconPropertyServesItsBitmap() {
            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            int icons = 0;
            foreach (PropertyInfo property in properties) {
                if (property.PropertyType == typeof(Bitmap)) {
                    Bitmap icon = (Bitmap)property.GetValue(null);
                    Assert.True(icon != null, property.Name);
                    Assert.Equal(new Size(24, 24), icon.Size);
                    icons++;
                }
            }
            Assert.Equal(29, icons);
        }
        
        [Fact]
        public void CultureWithoutSatelliteFallsBackToNeutralIcons() {
            CultureInfo french = new CultureInfo("fr-FR");
            Resources.Culture = french;
            try {
                Assert.Same(french, Resources.Culture);
                Assert.Equal(new Size(24, 24), Resources.pluginIcon.Size);
            }
            finally {
                // Resetting Culture to null in finally stops the static fr-FR setting from
                // carrying over into other tests.
                Resources.Culture = null;
            }
        }
    }
}
