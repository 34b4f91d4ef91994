/*
 * Tests that constructing Resources fills each Image field at the size its name implies and loads
 * the processing frames and the offline icon. A second test checks that the pictures can still be
 * read after Dispose. Expected sizes come from a table of size groups, and any name found in no
 * group is expected to be 32x32.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace AuctionManager.Tests
{
    public class ResourcesTests
    {
        // The size each picture's resource name gives; a picture not listed here is 32x32.
        private static readonly (int Width, int Height, string[] Fields)[] NamedSizes =
        {
            (24, 24, new[] { "image_flag_red", "image_flag_grey", "image_goto_sales", "image_goto_cards", "image_goto_auctions", "image_goto_parts", "image_goto_tm", "image_goto_webshop", "image_goto_suppliers", "image_goto_reports", "image_goto_webpage" }),
            (40, 40, new[] { "image_globeoff", "image_globeon" }),
            (24, 22, new[] { "image_page_dashboard", "image_page_sales", "image_page_cards", "image_page_auctions", "image_page_stock", "image_page_trademe", "image_page_webshop", "image_page_suppliers", "image_page_browser", "image_page_reports" }),
            (20, 20, new[] { "image_prev_page", "image_button_settings", "image_button_shipping", "image_button_database", "image_button_currency" }),
            (20, 16, new[] { "image_button_add", "image_button_remove", "image_button_save", "image_button_edit", "image_button_copy", "image_button_up", "image_button_down", "image_button_left", "image_button_right", "image_button_ok", "image_button_cancel", "image_button_email", "image_button_report", "image_button_search" }),
            (18, 18, new[] { "image_button_tmhappy", "image_button_tmneutral", "image_button_tmsad" }),
            (20, 18, new[] { "image_button_rural" }),
        };

        [Fact]
        public void CreatingTheControlLoadsEveryPictureAndIconAtItsNamedSize()
        {
            using (var resources = new Resources())
            {
                // Only fields whose declared type is exactly Image are selected, so the Icon and
                // Icon[] fields are left out of the count of 64.
                var pictures = typeof(Resources).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(field => field.FieldType == typeof(Image)).ToArray();
                Assert.Equal(64, pictures.Length);
                foreach (var field in pictures)
                {
                    var image = (Image)field.GetValue(resources);
                    Assert.True(image != null, field.Name + " is not loaded");
                    // When no group lists the name, FirstOrDefault returns the default tuple,
                    // whose Fields is null, and the next line uses that to pick 32x32. For
                    // example, image_tick appears in no group, so it must be 32x32.
                    var named = NamedSizes.FirstOrDefault(size => size.Fields.Contains(field.Name));
                    var expected = named.Fields == null ? new Size(32, 32) : new Size(named.Width, named.Height);
                    // Assert.True is used instead of Assert.Equal so that a failure message names
                    // the field and both sizes.
                    Assert.True(expected == image.Size, field.Name + " is " + image.Size + ", its name gives " + expected);
                }
                Assert.Equal(8, resources.icon_processing.Length);
                // Each of the eight frames must be non-null, not just the array.
                Assert.All(resources.icon_processing, Assert.NotNull);
                Assert.NotNull(resources.icon_offline);
            }
        }

        [Fact]
        public void DisposeLeavesThePicturesUsable()
        {
            var resources = new Resources();
            resources.Dispose();

            // After Dispose the fields are still read, so copying image_tick into a new Bitmap and
            // converting icon_offline check that their data outlives the control.
            Assert.True(resources.IsDisposed);
            using (var copy = new Bitmap(resources.image_tick))
                Assert.Equal(new Size(32, 32), copy.Size);
            Assert.Equal(32, resources.icon_offline.ToBitmap().Width);
        }
    }
}
