/*
 * Describes one flag as an integer ID, a Nazwa string and a System.Drawing.Color. When they are
 * not assigned, ID is 0 and Kolor is Color.Empty.
 */
using System.Drawing;

namespace Wydruki.Projektowanie.Modele
{
    public class OpisFlagi
    {
        private int id;
        private string nazwa;
        private Color kolor;

        public int ID 
        { 
            get { return id; }
            set { id = value; } 
        }
        
        public string Nazwa 
        { 
            get { return nazwa; }
            set { nazwa = value; } 
        }
        
        public Color Kolor 
        { 
            get { return kolor; }
            set { kolor = value; } 
        }
    }
}
