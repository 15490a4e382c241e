/*
 * Static helpers for firmware version checks and device reply conversion. isM200 and isNewM200
 * parse a version string from its third character onward, split on dots.
 * ConvertCommunicationStringToDouble takes the numeric field starting at character 6 and scales it
 * by a unit letter. Other helpers convert strings to bytes, floats and byte arrays, and format
 * numbers for display. Parse failures are caught and replaced by fallback values such as 0 or -1.
 */
using System;
using System.Globalization;
using System.Text;
using M200_DRALAVO.Parameters;



namespace M200_DRALAVO.Util
{
	internal class Utils
	{
		// Checks if the connected unit is an M200
		public static bool isM200(string txtversion)
		{
			bool isM200 = false;

			if (string.IsNullOrEmpty(txtversion))
			{
				isM200 = true;
			}
			else
			{
				try
				{
					string vShort = txtversion.Substring(2);
					string[] splitDots = vShort.Split('.');

					int val = Convert.ToInt32(splitDots[0]);
					if (val < 2)
						throw new Exception();

					isM200 = true;
				}
				catch (Exception)
				{
				}
			}

			return isM200;
		}

		public static bool isNewM200(string txtversion)
		{
			bool isNewM200 = false;

			try
			{
				if (string.IsNullOrEmpty(txtversion))
				{
					isNewM200 = true;
				}
				else
				{
					string vShort = txtversion.Substring(2);
					string[] splitDots = vShort.Split('.');

					// A: Major Version Check
					int val = Convert.ToInt32(splitDots[0]);
					if (val > 2)
					{
						isNewM200 = true;
					}
					else
					{
						if (val < 2)
							throw new Exception();

						// B: Minor Version Check
						val = Convert.ToInt32(splitDots[1]);
						if (val > 0)
						{
							isNewM200 = true;
						}
						else
						{
							// C: Maintenance Version Check
							val = Convert.ToInt32(splitDots[2]);
							if (val > 0)
							{
								isNewM200 = true;
							}
							else
							{
								// D: Build Version Check
								val = Convert.ToInt32(splitDots[3]);
								if (val > 1)
								{
									isNewM200 = true;
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}

			return isNewM200;
		}


		/// <summary>
		/// Convert to a double 0.1 to check for m or K.
		/// </summary>
		static public double ConvertCommunicationStringToDouble(string tempstring)
		{
			int indexOfStart = 0;
			double tempDouble = 0;
			string tString = null;

			// Can it be divided in the larger units first
			indexOfStart = tempstring.IndexOf("K") + 1;
			if (indexOfStart > 7)
			{
				tempstring = tempstring.Substring(6, indexOfStart - 7);
				try
				{
					tempDouble = Convert.ToDouble(tempstring, new CultureInfo("en-US", false)) * M200Parameters.KILLO;
				}
				catch (Exception)
				{
					tempDouble = 0.0;
				}
				return tempDouble;
			}

			indexOfStart = tempstring.IndexOf("M") + 1;
			if (indexOfStart > 7)
			{
				tempstring = tempstring.Substring(6, indexOfStart - 7);
				try
				{
					tempDouble = Convert.ToDouble(tempstring, new CultureInfo("en-US", false)) * M200Parameters.MEGA;
				}
				catch (Exception)
				{
					tempDouble = 0.0;
				}
				return tempDouble;
			}

			indexOfStart = tempstring.IndexOf("u") + 1;
			if (indexOfStart > 7)
			{
				tempstring = tempstring.Substring(6, indexOfStart - 7);
				try
				{
					tempDouble = Convert.ToDouble(tempstring, new CultureInfo("en-US", false)) * M200Parameters.MICRO;
				}
				catch (Exception)
				{
					tempDouble = 0.0;
				}
				return tempDouble;
			}

			indexOfStart = tempstring.IndexOf("m") + 1;
			if (indexOfStart > 7)
			{
				tempstring = tempstring.Substring(6, indexOfStart - 7);
				try
				{
					tempDouble = Convert.ToDouble(tempstring, new CultureInfo("en-US", false)) * M200Parameters.MILLI;
				}
				catch (Exception)
				{
					tempDouble = 0.0;
				}
				return tempDouble;
			}

			indexOfStart = tempstring.IndexOf("n") + 1;
			if (indexOfStart > 7)
			{
				tempstring = tempstring.Substring(6, indexOfStart - 7);
				try
				{
					tempDouble = Convert.ToDouble(tempstring, new CultureInfo("en-US", false)) * M200Parameters.NANO;
				}
				catch (Exception)
				{
					tempDouble = 0.0;
				}
				return tempDouble;
			}


			indexOfStart = tempstring.IndexOf("k") + 1;
			if (indexOfStart > 7)
			{
				tempstring = tempstring.Substring(6, indexOfStart - 7);
				try
				{
					tempDouble = Convert.ToDouble(tempstring, new CultureInfo("en-US", false)); 
				}
				catch(Exception)
				{
					tempDouble = 0.0;
				}
				return tempDouble;
			}

			indexOfStart = tempstring.IndexOf("Z") + 1;
			if (indexOfStart > 7)
			{
				tempstring = tempstring.Substring(6, indexOfStart - 7);
				try
				{
					tempDouble = Convert.ToDouble(tempstring, new CultureInfo("en-US", false));
				}
				catch(Exception)
				{
					tempDouble = 0.0;
				}
				return tempDouble;
			}

			indexOfStart = tempstring.IndexOf("z") + 1;
			if (indexOfStart > 7)
			{
				tempstring = tempstring.Substring(6, indexOfStart - 7);
				try
				{
					tempDouble = Convert.ToDouble(tempstring, new CultureInfo("en-US", false));
				}
				catch(Exception)
				{
					tempDouble = 0.0;
				}
				return tempDouble;
			}

			indexOfStart = tempstring.IndexOf("t") + 1;
			if (indexOfStart > 7)
			{
				tempstring = tempstring.Substring(6, indexOfStart - 7);
				try
				{
					tempDouble = Convert.ToDouble(tempstring, new CultureInfo("en-US", false));
				}
				catch(Exception)
				{
					tempDouble = 0.0;
				}
				return tempDouble;
			}

			// With no suffix, the field runs from character 6 up to, but not including, the last
			// character. For example, "xxxxxx12.5;" gives "12.5"; a string of 7 characters or
			// fewer gives 0.
			if (tempstring.Length > 7)
			{
				tString = tempstring.Substring(6, tempstring.Length - 7);
				try
				{
					tempDouble = Convert.ToDouble(tString, new CultureInfo("en-US", false));
				}
				catch (Exception)
				{
					tempDouble = 0.0;
				}
				return tempDouble;
			}

			return 0.0;
		}

		/// <summary>
		/// Convert a string to a byte. If errors occur, zero is returned.
		/// </summary>
		static public byte ConvertStringToByte(string tempstring)
		{
			byte valueOut = 0;

			try
			{
				valueOut = Convert.ToByte(tempstring);
			}
			catch (Exception)
			{
				valueOut = 0;
			}

			return valueOut;
		}

		/// <summary>
		/// Convert a hex string to a byte. If errors occur, zero is returned.
		/// </summary>
		static public byte ConvertHexStringToByte(string tempstring)
		{
			byte valueOut = 0;

			try
			{
				valueOut = Convert.ToByte(tempstring, 16);
			}
			catch (Exception)
			{
				valueOut = 0;
			}

			return valueOut;
		}

		/// <summary>
		/// Magnitudes of 10 or more get two decimals and smaller ones four, so 12.3456 becomes
		/// "12.35" and 9.87654 becomes "9.8765". The current culture picks the decimal separator.
		/// </summary>
		static public string FormatFloatDigits(double fNumber)
		{
			string str = null;

			if (fNumber >= 10.0 || fNumber <= -10.0)
			{
				str = fNumber.ToString("f2");
			}
			else
			{
				str = fNumber.ToString("f4");
			}

			return str;
		}


		/// <summary>
		/// Pads the string received with spaces to the right. 
		/// This function is used in building strings for the
		/// LCD.
		/// </summary>
		static public string FormatThisString(string s)
		{
			string workstring = null;

			s = s.Trim();
			// PadRight takes a total width, so every line is 29 characters long; a longer string
			// is returned as it is.
			workstring = s.PadRight(29);

			return workstring;
		}

		static public byte[] ConvertStringToByteArray(string stringToConvert)
		{
			// UnicodeEncoding here is UTF-16 little-endian, so GetBytes gives two bytes per
			// character with no byte-order mark.
			UnicodeEncoding encoding = new UnicodeEncoding();

			return encoding.GetBytes(stringToConvert);
		}
		static public double getDouble(int i) {
			return (double)i;}
		/// <summary>
		/// Parses with the current culture, unlike the en-US parsing elsewhere. Non-numeric text
		/// gives -1 and null gives 0, since only FormatException is caught.
		/// </summary>
		public static float ConvertStringToSingle(string str)
		{
			try
			{
				return Convert.ToSingle(str);
			}
			catch (FormatException)
			{
				return -1;
			}
		}

	}
}
