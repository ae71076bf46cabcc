/*
 * Event data holding three strings: a previous value, a list value and an item's text. Each can be
 * read and replaced through its property.
 */
namespace Testapplication.Portability
{
    using System;

    public class DropSystemEventArgs : EventArgs
    {
        private string _listitemtext;
        private string _listsystem;
        private string _oldsystem;

        /// <summary>
        /// Starts all three fields as empty strings, so a default instance returns no null.
        /// </summary>
        public DropSystemEventArgs()
        {
            this._oldsystem = "";
            this._listsystem = "";
            this._listitemtext = "";
        }

        public DropSystemEventArgs(string oldsystem, string listsystem, string listitemtext)
        {
            // The fields are cleared first and then overwritten with the arguments, so null
            // arguments are still stored as null.
            this._oldsystem = "";
            this._listsystem = "";
            this._listitemtext = "";
            this._oldsystem = oldsystem;
            this._listsystem = listsystem;
            this._listitemtext = listitemtext;
        }

        public string ListItemText
        {
            get
            {
                return this._listitemtext;
            }
            set
            {
                this._listitemtext = value;
            }
        }

        public string ListSystem
        {
            get
            {
                return this._listsystem;
            }
            set
            {
                this._listsystem = value;
            }
        }

        public string OldSystem
        {
            get
            {
                return this._oldsystem;
            }
            set
            {
                this._oldsystem = value;
            }
        }
    }
}
