/*
 * Holds one mail recipient's address, optional display name and recipient type, which defaults to
 * To, and converts it into a MapiRecipDesc interop structure.
 */
using static lanroVio.MapiMailMessage.MAPIHelperInterop;

namespace lanroVio
{
	public class Recipient
	{
		public string Address;
		public string DisplayName;
		public MapiMailMessage.RecipientType RecipientType = MapiMailMessage.RecipientType.To;

		public Recipient(string address)
		{
			Address = address;
		}

		public Recipient(string address, string displayName)
		{
			Address = address;
			DisplayName = displayName;
		}

		public Recipient(string address, MapiMailMessage.RecipientType recipientType)
		{
			Address = address;
			RecipientType = recipientType;
		}

		public Recipient(string address, string displayName, MapiMailMessage.RecipientType recipientType)
		{
			Address = address;
			DisplayName = displayName;
			RecipientType = recipientType;
		}

		internal MapiRecipDesc GetInteropRepresentation()
		{
			MapiRecipDesc interopRecipient = new();
			// Without a display name, the address goes into Name and the Address member stays
			// unset. An empty but non-null DisplayName takes the other branch and becomes the
			// Name.
			if (DisplayName == null)
			{
				interopRecipient.Name = Address;
			}
			else
			{
				interopRecipient.Name = DisplayName;
				interopRecipient.Address = Address;
			}

			interopRecipient.RecipientClass = (int)RecipientType;

			return interopRecipient;
		}
	}
}
