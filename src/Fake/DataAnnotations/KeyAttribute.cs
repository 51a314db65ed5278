using System;

namespace Fake.DataAnnotations {
	/// <summary>
	/// Marker attribute with no members.
	/// </summary>
	public sealed class KeyAttribute : Attribute {
		public KeyAttribute() { }
	}
}
