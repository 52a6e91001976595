/*
 * A saved seller contact: user id, name, formatted phone, address parts and the listing URL it
 * came from.
 */
namespace Obsalin;

public class Lead
{
	public int Id { get; set; }

	public string Name { get; set; }

	public string Phone { get; set; }

	public string AddressLine1 { get; set; }

	public string AddressLine2 { get; set; }

	public string Locality { get; set; }

	public string City { get; set; }

	public string State { get; set; }

	public string Pincode { get; set; }

	public string Url { get; set; }
}
