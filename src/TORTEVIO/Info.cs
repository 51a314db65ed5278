/*
 * Describes a sprite type by Id; both flags always report false.
 */
using UnityEngine;

namespace TORTEVIO
{
	namespace Sprite
	{
		namespace T
		{
			public class Info
			{
				public int Id;

				public Info ()
				{
					//no define//
				}

				public bool IsLocalized
				{
					get { return false; }
				}

				public bool IsPlatform
				{
					get { return false; }
				}

			}
		}
	}
}
