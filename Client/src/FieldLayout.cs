namespace Client
{
    /// <summary>
    /// One of the ten input fields of the project and its header: a row of the Fields table, picked by
    /// FieldID.
    /// </summary>
    public class FieldLayout : ProjectRecord
    {
        bool loaded;

        public FieldLayout() : base("Fields", "FieldID")
        {
        }

        public int FieldID { get; set; }
        public bool FieldEnabled { get; set; }
        public bool FieldNotNull { get; set; }
        public int FieldLeft { get; set; }
        public int FieldTop { get; set; }
        public int FieldWidth { get; set; }
        public int FieldHeight { get; set; }
        public string BorderColor { get; set; }
        public int BorderThickness { get; set; }
        public int CornerRadius { get; set; }
        public double FieldOpacity { get; set; }
        public string FieldBackColor { get; set; }
        public string FieldForeColor { get; set; }
        public string FieldFontName { get; set; }
        public double FieldFontSize { get; set; }
        public bool FieldFontBold { get; set; }
        public bool FieldFontItalic { get; set; }

        public bool HeaderVisible { get; set; }
        public string HeaderText { get; set; }
        public int HeaderLeft { get; set; }
        public int HeaderTop { get; set; }
        public string HeaderColor { get; set; }
        public string HeaderFontName { get; set; }
        public double HeaderFontSize { get; set; }
        public bool HeaderFontBold { get; set; }
        public bool HeaderFontItalic { get; set; }

        public void Load(int fieldID)
        {
            FieldID = fieldID;
            loaded = Read();
        }

        /// <summary>True once Load has found the stored field.</summary>
        public bool IsValid()
        {
            return loaded;
        }

        public void Save()
        {
            Write();
        }

        /// <summary>Removes the stored rows of all fields, so that the fields saved next replace them.</summary>
        public void cmdFieldFonts()
        {
            Clear();
        }
    }
}
