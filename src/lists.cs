namespace silditaja
{
	public partial class lists
	{

		private static System.Collections.SortedList GetTyved()
		{
			System.Collections.SortedList tyved = new System.Collections.SortedList();
			return tyved_p1(tyved);
		}
	}
}
