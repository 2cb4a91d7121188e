using UnityEngine;

/// <summary>
/// The sprite sheets that FMSpriteManager loads from Resources/_SHEETS.
/// </summary>
public enum SheetType {
	TEST,
	SHEET1
}
