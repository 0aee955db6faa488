/*
 * Attaches a format name and file extension to a class; assembly scanning registers only writers
 * carrying it.
 */
using System;

namespace Dalbeno.Exporter.Attributes
{
    /// <summary>
    /// One per class, not inherited: a writer subclass needs its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class FormatAttribute : Attribute
    {
        private readonly string _name;
        private readonly string _fileExtension;

        public FormatAttribute(string name, string fileExtension)
        {
            _name = name;
            _fileExtension = fileExtension;
        }

        public string Name
        {
            get { return _name; }
        }

        public string FileExtension
        {
            get { return _fileExtension; }
        }
    }
}
