using System;

namespace CountryQuiz
{
	/// <summary>
	/// One record of a region file: a country and its capital. The fields are stored in the file
	/// in the order they are declared here.
	/// </summary>
	public struct tDataInput
	{
		public string country;
		
		public string city;
		
		/// <summary>
		/// Sets both fields to empty strings.
		/// </summary>
		public void ab()
		{
			country = "";
			city = "";
		}
		
		/// <summary>
		/// Copies both fields from the record given.
		/// </summary>
		public void ad(tDataInput source)
		{
			country = source.country;
			city = source.city;
		}
	}//class
}//ns
