    public sealed partial class MainForm4 : RecordEditForm5
    {
        /// <summary>
        /// Being a struct, assignment copies all six fields, and a default instance leaves each
        /// field null.
        /// </summary>
        protected struct ImportLine
        {
            public string Value1;

            public string Value2;

            public string Value3;

            public string Value4;

            public string Value5;

            public string Value6;
        }
    }
