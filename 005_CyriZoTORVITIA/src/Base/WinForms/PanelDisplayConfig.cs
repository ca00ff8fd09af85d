/*
 * Plain data holder for one panel's display state: a name, a grid row and column, and whether it
 * is collapsed. It performs no validation and raises no events when values change. The
 * parameterless constructor leaves the name null, both positions at zero and the panel expanded.
 */
namespace CyriZo.TORVITIA.Base.WinForms
{
    public class PanelDisplayConfig
    {
        #region Field(s)

        private string _name;
        private bool _collapsed;
        private int _column;
        private int _row;

        #endregion

        #region Property(ies)

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public bool Collapsed
        {
            get
            {
                return _collapsed;
            }
            set
            {
                _collapsed = value;
            }
        }

        public int Column
        {
            get
            {
                return _column;
            }
            set
            {
                _column = value;
            }
        }

        public int Row
        {
            get
            {
                return _row;
            }
            set
            {
                _row = value;
            }
        }

        #endregion

        #region Method(s)

        public PanelDisplayConfig() { }

        /// <summary>
        /// Note the argument order: row comes before column.
        /// </summary>
        public PanelDisplayConfig(string name, int row, int column, bool collapsed)
        {
            this._name = name;
            this._row = row;
            this._column = column;
            this._collapsed = collapsed;
        }

        #endregion
    }
}
