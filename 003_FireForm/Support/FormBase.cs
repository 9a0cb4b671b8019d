using System;

namespace FireForm
{
    /// <summary>
    /// Marks a Print_ layout with its tax year and the number of forms on one page.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormVariationAttribute : Attribute
    {
        public int Year { get; set; }

        public int FormsPerPage { get; set; }
    }

    /// <summary>
    /// Marks a form class with its tax year and form name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormAttribute : Attribute
    {
        public int Year { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// The name a form class or a field property is imported under.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class ImportFieldNameAttribute : Attribute
    {
        public string Name { get; set; }
    }

    public static class PDFForm
    {
        public static class FormYear
        {
            public const int Year2018 = 2018;
        }
    }

    public interface IForm
    {
    }

    public interface ITaxForm
    {
    }

    public interface ITaxYear2018
    {
    }

    /// <summary>
    /// Base class of the form classes.
    /// </summary>
    [Serializable]
    public abstract class SerializableRoot
    {
    }

    public static class Extension
    {
        /// <summary>
        /// Formats as string.Format does, e.g. "{0}, {1} {3} {2}".Format(city, state, country, zip).
        /// </summary>
        public static string Format(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
