/*
 * Requested player photo size, where small is 0 and normal is 1.
 */
using UnityEngine;

public enum GK_PhotoSize { GKPhotoSizeSmall, GKPhotoSizeNormal }
