/*
 * XORs each character of a string with n, returning null unless the caller is in this same
 * assembly.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
	public static string SERT(string e, int n)
	{
		if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < e.Length; i++)
			{
				// The cast to char keeps only the low 16 bits of the XOR result.
				stringBuilder.Append((char)(e[i] ^ n));
			}
			return stringBuilder.ToString();
		}
		return null;
	}
}
