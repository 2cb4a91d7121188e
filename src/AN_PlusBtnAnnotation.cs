using UnityEngine;

/// <summary>
/// Default value is ANNOTATION_NONE.
/// </summary>
public enum AN_PlusBtnAnnotation {

	ANNOTATION_NONE   = 0, // Value 0: Do not show an annotation.
	ANNOTATION_BUBBLE = 1, // Value 1: Show a bubble next to the button displaying the aggregate + 1 count.
	ANNOTATION_INLINE = 2, // Value 2: Show the raw aggregate count.

}
