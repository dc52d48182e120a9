/*
 * Holds one public string field, Types, which starts as an empty string.
 */
using UnityEngine;
using Daltalia;

public class uScriptUserTypes
{
	public string Types = string.Empty;
}
