namespace EvveVex.Executive
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Net;
	using System.Reflection;

	/// <summary>Extension methods that the contracts' display text and addresses use.</summary>
	public static class Extensions
	{
		/// <summary>
		/// The text of the value's <see cref="DescriptionAttribute"/> when its member has one, else
		/// the value's name.
		/// </summary>
		public static string Format(this Enum value)
		{
			FieldInfo field = value.GetType().GetField(value.ToString());
			DescriptionAttribute description = field == null ? null
				: (DescriptionAttribute) Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));

			return description != null ? description.Description : value.ToString();
		}

		/// <summary>True for a null or empty string.</summary>
		public static bool IsNullOrEmpty(this string value)
		{
			return string.IsNullOrEmpty(value);
		}

		/// <summary>True for a null or empty sequence.</summary>
		public static bool IsNullOrEmpty<T>(this IEnumerable<T> values)
		{
			return values == null || !values.Any();
		}

		/// <summary>
		/// The host and port of "host" or "host:port"; without a port in the text the port is
		/// <paramref name="defaultPort"/>.
		/// </summary>
		public static DnsEndPoint ParseEndPoint(this string address, int defaultPort)
		{
			string[] parts = address.Split(':');

			return parts.Length == 2 ? new DnsEndPoint(parts[0], int.Parse(parts[1])) : new DnsEndPoint(address, defaultPort);
		}
	}
}
