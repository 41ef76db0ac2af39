using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using kakoi.Properties;

// Reads each image property of the resource class and prints what came back.
// The first argument, when given, is the culture to read them in.
class Program {
    static void Main(string[] args) {
        if (args.Length > 0) {
            Resources.Culture = new CultureInfo(args[0]);
        }
        foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
            object value = property.GetValue(null);
            Size? size = value is Image image ? image.Size : value is Icon icon ? icon.Size : (Size?)null;
            if (size != null) {
                Console.WriteLine("{0}: {1} {2}x{3}", property.Name, value.GetType().Name, size.Value.Width, size.Value.Height);
            }
        }
    }
}
