namespace cfg
{
	///<summary>
	///CfgObject
	///</summary>
	public abstract class CfgObject
	{
		/// <summary>
		/// Each subclass returns its own type number.
		/// </summary>
		public abstract int GetTypeId();
	}
}
