/*
 * Lists five length units, metric and imperial, from meters to yards.
 */
using UnityEngine;

public enum MegaWireUnits
{
	Meters,
	Centimeters,
	Feet,
	Inches,
	Yards
}
