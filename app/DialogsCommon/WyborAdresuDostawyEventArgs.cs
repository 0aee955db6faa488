/*
 * Event data with Nazwa, Adres and Nip strings, each null until assigned; the constructor sets
 * nothing.
 */
namespace DialogsCommon
{
    using System;
    
    public class WyborAdresuDostawyEventArgs : EventArgs
    {
        public WyborAdresuDostawyEventArgs()
        {
        }
        
        public string Nazwa { get; set; }
        
        public string Adres { get; set; }
        
        public string Nip { get; set; }
    }
}
