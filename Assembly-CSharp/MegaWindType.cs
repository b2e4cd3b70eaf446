/*
 * Lists the two wind kinds the code names: planar and spherical.
 */
using UnityEngine;

	public enum MegaWindType
	{
		Planar,
		Spherical,
	}
