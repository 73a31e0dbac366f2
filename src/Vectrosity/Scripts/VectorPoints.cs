/*
 * Enums that pick gradient direction, gradient scope and sort order.
 */
using UnityEngine;

public enum GradientDir { Vertical, Horizontal, DiagonalLeftToRight, DiagonalRightToLeft }
public enum GradientMode { Global, Local }

public enum SortMode { ByGameObject, ById, ByCreationTime }
