namespace CyriZo.TORVITIA.Base.Datos
{
	/// <summary>
	/// Enumerador para seleccionar el tipo de acción en caso de colisión en sincro
	/// </summary>
	public enum MatchActions { Omit, Overwrite, Ask }
	/// <summary>
	/// Enumerador para decidir la acción a llevar a cabo cuando se encuentra una coincidencia de ID
	/// </summary>
	public enum FoundMatchActions { Omit, Overwrite, InsertNew }
}
