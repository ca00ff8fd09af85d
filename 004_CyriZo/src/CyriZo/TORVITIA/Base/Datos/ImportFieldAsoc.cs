/*
 * Holds a table name, a data field name, an import field name, a description and a match flag as
 * one record, and shows its description when converted to text.
 */
namespace CyriZo.TORVITIA.Base.Datos {
  public class ImportFieldAsoc {
    string _dataField;
    string _dataTable;
    string _description;
    string _importField;
    bool _match;

    public string DataField {
      get {
        return _dataField;
      }
      set {
        _dataField = value;
      }
    }

    public string DataTable {
      get {
        return _dataTable;
      }
      set {
        _dataTable = value;
      }
    }

    public string Description {
      get {
        return _description;
      }
      set {
        _description = value;
      }
    }

    public string ImportField {
      get {
        return _importField;
      }
      set {
        _importField = value;
      }
    }

    public bool Match {
      get {
        return _match;
      }
      set {
        _match = value;
      }
    }

    public ImportFieldAsoc() {
    }

    /// <summary>
    /// Sets every value except ImportField, which stays null until it is assigned through its
    /// property.
    /// </summary>
    public ImportFieldAsoc(string p_DataTable, string p_DataField, string p_Description, bool p_Match) {
      _dataTable = p_DataTable;
      _dataField = p_DataField;
      _description = p_Description;
      _match = p_Match;
    }

    /// <summary>
    /// Chains to the four-argument constructor with Match set to false.
    /// </summary>
    public ImportFieldAsoc(string p_DataTable, string p_DataField, string p_Description)
      : this(p_DataTable, p_DataField, p_Description, false) {
    }

    /// <summary>
    /// Any code that calls ToString, such as string conversion or list display, sees the
    /// description; it is null after the parameterless constructor until Description is set.
    /// </summary>
    public override string ToString() {
      return _description;
    }
  }
}
