/*
 * Carries the existing elements that matched an imported row to an ImportMatchFound handler, which
 * answers by setting MatchAction. TableImporter reads that value back once the event returns and
 * uses it to insert, skip or overwrite the row.
 */
using System;
using System.Collections.Generic;

namespace CyriZo.TORVITIA.Base.Datos
{
    public class ImportMatchFoundEventArgs : EventArgs
    {
        #region Properties
        public List<ElementoBase> MatchElements
        {
            get { return _matchElements; }
            set { _matchElements = value; }
        }
        public FoundMatchActions MatchAction
        {
            get { return _matchAction; }
            set { _matchAction = value; }
        }
        #endregion

        #region Constructors
        public ImportMatchFoundEventArgs() { }

        public ImportMatchFoundEventArgs(List<ElementoBase> p_Element)
        {
            _matchElements = p_Element;
        }
        #endregion

        #region Instance Variables
        private List<ElementoBase> _matchElements;
        private FoundMatchActions _matchAction;
        #endregion
    }
}
