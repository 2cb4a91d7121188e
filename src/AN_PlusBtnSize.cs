using UnityEngine;

/// <summary>
/// Default value is SIZE_SMALL, not SIZE_STANDARD.
/// </summary>
public enum AN_PlusBtnSize {

	SIZE_SMALL    = 0, // Value 0: A small button.
	SIZE_MEDIUM   = 1, // Value 1: A medium button.
	SIZE_TALL     = 2, // Value 2: A tall button.
	SIZE_STANDARD = 3, // Value 3: A standard button.

}
