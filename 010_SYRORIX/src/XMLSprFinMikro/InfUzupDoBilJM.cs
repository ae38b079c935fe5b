/*
 * Supplementary balance-sheet data for XmlSerializer: a list written as repeated
 * InformacjeUzupelniajaceDoBilansu elements with no wrapper, plus one further information block.
 */
using DefTypSprFin;
using System.Xml.Serialization;

namespace XMLSprFinMikro
{
	public class InfUzupDoBilJM
	{
		[System.Xml.Serialization.XmlElement(ElementName = "InformacjeUzupelniajaceDoBilansu")]
		public List<InformacjaDodatkowa> InformacjeUzupelniajaceDoBilansu { get; set; }

		// Informacja dodatkowa dotycząca podatku dochodowego
		public InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
	}
}
