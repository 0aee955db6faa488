/*
 * A menu item that carries a plugin Guid as a plain string. The string is shown in the property
 * grid and has no checks of its own.
 */
using System.Windows.Forms;

namespace CommonControls
{
    public class TortazoToolStripMenuItem : ToolStripMenuItem
    {
        private string correspondingPluginGuid;
        public TortazoToolStripMenuItem(string text) : base(text)
        {
        }

        /// <summary>
        /// Unlike the text constructor, this one leaves Text unset.
        /// </summary>
        public TortazoToolStripMenuItem()
        {
            
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue("")]
        public string CorrespondingPluginGuid
        {
            get => correspondingPluginGuid;
            set => correspondingPluginGuid = value;
        }
    }
}
