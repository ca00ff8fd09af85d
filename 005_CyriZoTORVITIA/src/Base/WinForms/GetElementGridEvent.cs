/*
 * Holds a single settable frmGrillaStd reference, exposed through ElementGrid with no checks or
 * notifications.
 */
namespace CyriZo.TORVITIA.Base.WinForms
{
    public class GetElementGridEvent
    {
        #region Field(s)

        private frmGrillaStd _elementGrid;

        #endregion


        #region Property(ies)

        public frmGrillaStd ElementGrid
        {
            get
            {
                return _elementGrid;
            }
            set
            {
                _elementGrid = value;
            }
        }

        #endregion
    }
}
