/*
 * Checks the resource class's images: bitmaps suffixed 16 or 32 have that pixel size, the icon is
 * 32 by 32, and every bitmap or icon property still yields a value while the shared static Culture
 * is set to ja-JP, which the last test resets afterwards.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using kakoi.Properties;
using Xunit;

public class ResourcesTests {
    [Fact]
    public void BitmapsHaveTheirSizes() {
        Bitmap[] small = { Resources.icons8_create_16, Resources.icons8_list_16, Resources.icons8_log_out_16, Resources.icons8_picture_16, Resources.icons8_setting_16, Resources.icons8_start_16, Resources.icons8_stop_16 };
        Bitmap[] large = { Resources.icons8_create_32, Resources.icons8_list_32, Resources.icons8_log_out_32, Resources.icons8_picture_32, Resources.icons8_setting_32, Resources.icons8_start_32, Resources.icons8_stop_32 };
        Assert.All(small, bitmap => Assert.Equal(new Size(16, 16), bitmap.Size));
        Assert.All(large, bitmap => Assert.Equal(new Size(32, 32), bitmap.Size));
    }

    [Fact]
    public void IconLoads() {
        Assert.Equal(new Size(32, 32), Resources.kakoi.Size);
    }

    [Fact]
    public void CultureWithoutResourcesFallsBackToNeutral() {
        // Two reads returning the same instance shows the manager is cached, not rebuilt per
        // access.
        Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
        Assert.Equal("kakoi.Properties.Resources", Resources.ResourceManager.BaseName);
        Resources.Culture = new CultureInfo("ja-JP");
        try {
            object[] images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(property => property.PropertyType == typeof(Bitmap) || property.PropertyType == typeof(Icon))
                .Select(property => property.GetValue(null)).ToArray();
            // Fifteen matches the seven small bitmaps, seven large bitmaps and one icon named in
            // the other tests.
            Assert.Equal(15, images.Length);
            Assert.All(images, Assert.NotNull);
        } finally {
            // Culture is static, so clearing it keeps ja-JP from leaking into later tests.
            Resources.Culture = null;
        }
    }
}
