/*
 * Pairs a Type and an enum SubType with an integer Count.
 */
using System;
using UnityEngine;

namespace T.Record
{
	public sealed class Record
	{
		public Type Type;

		public Enum SubType;

		public int Count;
	}
}
