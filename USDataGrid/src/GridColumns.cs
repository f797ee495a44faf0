/*
 * Holds five column settings, each as a public property that reads and writes its own private
 * field with no checks, so any string (null included), any int (negative included) and either bool
 * is stored as given.
 */
namespace USDataGrid
{
    /// <summary>
    /// A new instance starts with null data field and caption, width 0, and both flags false,
    /// because nothing sets initial values.
    /// </summary>
    public class GridColumns
    {
        private string dfieldCol;
        private string captionCol;
        private int widthCol;
        private bool visCol;
        private bool findCol;

        public string DataFieldColumn 
        { 
            get { 
                return dfieldCol; 
            }
            set { 
                dfieldCol = value; 
            }
        }
        public string CaptionColumn 
        { 
            get { 
                return captionCol; 
            }
            set { 
                captionCol = value; 
            }
        }
        public int WidthColumn 
        { 
            get { 
                return widthCol; 
            }
            set { 
                widthCol = value; 
            }
        }
        public bool VisibleColumn 
        { 
            get { 
                return visCol; 
            }
            set { 
                visCol = value; 
            }
        }
        public bool IsFindColumn 
        { 
            get { 
                return findCol; 
            }
            set { 
                findCol = value; 
            }
        }
    }
}
