/*
 * Gender values with Unknown as the zero default.
 */
using UnityEngine;

public enum GoogleGender {
	Unknown = 0,
	Male = 1,
	Female = 2
}
