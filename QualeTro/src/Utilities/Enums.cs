/*
 * Shared enumerations for formatting and displaying values.
 */
namespace QualeTro.Utilities
{
    /// <summary>
    /// Explicit numbers fix the integer for each value type, so numbers already stored or compared
    /// keep their meaning.
    /// </summary>
    public enum Types { String = 0, Date = 1, Time = 2, 
                Value = 3, Measurement = 4, Quantity = 5, Percent = 6, 
                Price = 7, Integer = 8, Boolean = 9,
                FileName = 10, Folder = 11, Image = 12, Button = 13,
                Double = 14 };
    public enum MessageType { Error, Warning, Information }
    public enum ImageType { Image, Ellipse, Rectangle, CheckMark, Cross, Details }
    public enum DisplayTypes { None, Address, GPSCoordinate, LinkToWeb, Telephone, Email, Photo, Signature }
    public enum UoMAlignment { None, Prefix, PrefixWithSpace, PostFix, PostFixWithSpace }
    public enum Ellipsize { None, Begin, End }
}
