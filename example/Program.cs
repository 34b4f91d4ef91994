/*
 * Reads every public instance field declared on one Resources instance and prints the field's name
 * with a short description of its value, inside a using block that disposes the instance after the
 * loop.
 */
namespace AuctionManager
{
    /// <summary>
    /// Creates the Resources control and prints one line for each of its public fields.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (var resources = new Resources())
            {
                // DeclaredOnly leaves out inherited public fields, so only fields declared on
                // Resources itself are printed.
                foreach (var field in typeof(Resources).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    var value = field.GetValue(resources);
                    string text;
                    if (value == null)
                        text = "not loaded";
                    else if (value is System.Drawing.Icon[] frames)
                        text = frames.Length + " frames";
                    else if (value is System.Drawing.Icon icon)
                        text = "icon " + icon.Width + "x" + icon.Height;
                    else
                    {
                        // Any value that is not null, an icon array or an icon is cast to Image,
                        // so a field of any other type would throw InvalidCastException here.
                        var image = (System.Drawing.Image)value;
                        text = "picture " + image.Width + "x" + image.Height;
                    }
                    System.Console.WriteLine(field.Name + ": " + text);
                }
            }
        }
    }
}
