namespace FirstBritishWords
{
	/// <summary>
	/// Lets shared code ask for the navigation bar height without knowing how it is measured.
	/// </summary>
	public interface INavigationBar
	{
		/// <summary>
		/// retrieves the height of the nav bar
		/// </summary>
		int GetHeight();
	}
}
