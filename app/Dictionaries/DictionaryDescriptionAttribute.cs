/*
 * Attribute that holds a title string for a dictionary definition class; each definition shown
 * here passes its title to the constructor.
 */
using System;

namespace Dictionaries
{
    /// <summary>
    /// Atrubut wykorzystywany w Repository
    /// </summary>
    public class DictionaryDescriptionAttribute : Attribute
    {
        private string m_title;

        public DictionaryDescriptionAttribute(string title)
        {
            Title = title;
        }

        public string Title
        {
            get { return m_title; }
            set { m_title = value; }
        }

    }
}
