/*
 * Produces random strings drawn from 63 characters (letters, digits and underscore), 15 characters
 * long by default, all calls sharing one System.Random instance.
 */
using System;
using System.Linq;

namespace Diag.Lib {
	public static class RandomStringGenerator {
		private static readonly Random random = new Random();
		private const string AllowedChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789_";
		private const int LengthRandomString = 15;

		public static string NextString() {
			return NextString(LengthRandomString);
		}

		/// <summary>
		/// A negative length throws and zero returns an empty string; otherwise the alphabet is
		/// repeated length times and one random character is picked from each copy, so length 3
		/// gives three independent picks.
		/// </summary>
		public static string NextString(int length) {
			if (length < 0) {
				throw new ArgumentOutOfRangeException(nameof(length), "Length cannot be negative.");
			}
			if (length == 0) {
				return string.Empty; // Return an empty string if length is 0
			}
			// Using LINQ to build the string
			return new string(Enumerable.Repeat(AllowedChars, length)
				.Select(s => s[random.Next(s.Length)]).ToArray());
		}
	}
}
