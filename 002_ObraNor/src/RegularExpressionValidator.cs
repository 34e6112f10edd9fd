/*
 * Checks user-entered strings against regular expressions: host names or IPv4 addresses, mobile
 * IDs, file and folder names, reserved device names, e-mail addresses and a proxy login sequence.
 * The methods share no state. IsIPAddressOrDomainNameValid hands dotted four-part numeric input to
 * IsIPAddressValid. Only the host, IP and mobile checks return false on null; the rest pass null
 * to Regex.IsMatch, which throws.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ObraNor {
    public static class RegularExpressionValidator {
        public static bool IsIPAddressOrDomainNameValid(string ipAddressOrDomainName) {
            if (string.IsNullOrEmpty(ipAddressOrDomainName)) {
                return false;
            }
            string[] ipAddressParts = ipAddressOrDomainName.Split('.');
            try
            {
                if (ipAddressParts.Length == 4)
                {
                    // Char.IsNumber throws on an empty part such as "1..2.3"; the catch below
                    // turns that into false.
                    // When all four parts start with a digit, the IP address check alone decides
                    // the result and the host-name check never runs.
                    if (ipAddressParts.All(e => Char.IsNumber(e, 0)))
                    {
                        return IsIPAddressValid(ipAddressOrDomainName);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
			// Leading or trailing hyphens and inputs over 98 characters are rejected before the
			// regex runs.
			if (ipAddressOrDomainName.StartsWith("-") || ipAddressOrDomainName.EndsWith("-") || (ipAddressOrDomainName.Length > 98))
			{
				return false;
			}
            return Regex.IsMatch(ipAddressOrDomainName, @"^((?![1-9]--)(?!-)(?:[a-zA-Z0-9](?:(?![1-9]--)(?!-)[a-zA-Z0-9-]){0,61}[a-zA-Z0-9]\.)+)([a-zA-Z]{2,6}|(http\://)|(https\://))$");
        }


        public static bool IsMobileIdValid(string mobileId) {
            // Digits only, 6 to 12 of them.
            return !string.IsNullOrEmpty(mobileId) && Regex.IsMatch(mobileId, @"^\d{6,12}$");
        }


        public static bool IsIPAddressValid(string ipAddress) {
            return !string.IsNullOrEmpty(ipAddress) && Regex.IsMatch(ipAddress, @"^((1\d{2}|2[0-4]\d|25[0-5]|\d{1,2})\.){3}(1\d{2}|2[0-4]\d|25[0-5]|\d{1,2})$");
        }


        public static bool IsFileNameContainsSpecialCharacters(string fileName) {
            // Empty input also returns true, since the pattern needs at least one character.
            return !Regex.IsMatch(fileName, @"^[a-zA-Z0-9_\-\.]+$");
        }


        public static bool IsFolderNameContainsInvalidCharacters(string folderName) {
            return !Regex.IsMatch(folderName, @"^[a-zA-Z0-9_\- ]+$");
        }


        public static bool ContainsReservedKeyword(string path) {
            // Matches device names such as CON or NUL.txt, case-insensitively, alone or as a
            // segment after a backslash, with an optional \\.\ prefix.
            return Regex.IsMatch(path, @"^(\\\\\.\\)?(?i:(((CON|AUX|COM[1-9]{0,3}|LPT[1-9]{0,3}|NUL|PRN)((\.([^\\/]+)?)?$)|([^(\\\\)]+)\\(CON|AUX|COM[1-9]{0,3}|LPT[1-9]{0,3}|NUL|PRN)((\.([^\\/]+)?)?$)|([^(\\\\)]+)\\(CON|AUX|COM[1-9]{0,3}|LPT[1-9]{0,3}|NUL|PRN)([\\/]([^\\/]+)?)*$)))");
        }


		public static bool IsReservedKeyword(string name)
		{
			return Regex.IsMatch(name, @"(?i:(^(CON|AUX|COM[1-9]{0,3}|LPT[1-9]{0,3}|NUL|PRN)((\.([^\\/]+)?)?$)))");
		}


        public static bool IsValidEmailAddress(string emailAddress)
        {
			// The last part after the final dot must be 1–3 digits or 2–25 letters.
			string regexPattern=string.Format(@"^({0}){1}({2}){3}{4}{5}$",
					/*0*/@"[_a-zA-Z0-9-]+(\.[_a-zA-Z0-9-]+)*",
					/*1*/@"@",
					/*2*/@"[a-zA-Z0-9-]+(\.[a-zA-Z0-9-]+)*",
					/*3*/@"(\.",
					/*4*/@"(([0-9]{1,3})",
					/*5*/@"|([a-zA-Z]{2,25})))$");

            return Regex.IsMatch(emailAddress,regexPattern);
        }


		public static bool IsProxyLoginSequenceValid(string proxyLoginSequence)
		{
			// Expects seven non-empty fields separated, in order, by @ : @ : : @, with the fifth
			// field made only of digits.
			return Regex.IsMatch(proxyLoginSequence, @"^([^@]+)@([^:]+):([^@]+)@([^:]+):(\d+):([^@]+)@([^:]+)$");
		}
    }
}
