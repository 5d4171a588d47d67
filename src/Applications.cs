/*
 * Keeps the Manager passed to its constructor in a private field; no other member of the class
 * reads it.
 */
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Win32.Dialogs;

namespace TestProject6
{
    public class Applications
    {
        private Manager _manager;

        #region Constructor
        public Applications(Manager manager)
        {
            this._manager = manager;
        }

        #endregion
    }
}
