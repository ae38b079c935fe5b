namespace XMLSprFinMala
{
	/// <summary>
	/// Root of the comparative profit-and-loss variant. These properties have no XmlElement
	/// attributes, so the element names equal the property names.
	/// </summary>
	public class RZiSPor
	{
		public RZiSPor_A A { get; set; }
		public RZiSPor_B B { get; set; }
		public DefTypSprFin.KwotyPozycji C { get; set; }
		public RZiSPor_D D { get; set; }
		public RZiSPor_E E { get; set; }
		public RZiSPor_F F { get; set; }
		public RZiSPor_G G { get; set; }
		public DefTypSprFin.KwotyPozycji H { get; set; }
		public DefTypSprFin.KwotyPozycji I { get; set; }
		public DefTypSprFin.KwotyPozycji J { get; set; }
	}
}
