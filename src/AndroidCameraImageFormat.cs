/*
 * Image encoding for camera output, where JPG is 0 and PNG is 1.
 */
using UnityEngine;

public enum AndroidCameraImageFormat {
	JPG = 0, PNG = 1
}
