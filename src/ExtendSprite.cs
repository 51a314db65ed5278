/*
 * Keeps one scene-wide table of sprites filled in the inspector and finds sprites in it by name;
 * Start logs an error for each empty entry.
 */
using UnityEngine;
using Melvania;
using Utl;



public class ExtendSprite : MonoBehaviour, R.SpriteContainer
{
	private static ExtendSprite gInstance;

	public static ExtendSprite Instance
	{
		get
		{
			DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);

			return gInstance;
		}
	}

	public Sprite[] SpriteBuffer;

	private void Awake()
	{
		DevCheck.AssertSingtonInstanceMustBeNull(gInstance);

		gInstance = this;
	}

	private void Start()
	{
		for (int i = 0; i < SpriteBuffer.Length; ++i)
		{
			if (SpriteBuffer[i] == null)
			{
				Debug.LogErrorFormat("{0}, {1}에 NULL 값이 존재한다.", GetType().FullName, "SpriteBuffer");
			}
		}
	}

	bool _isSorted;
	/// <summary>
	/// Sorts the buffer by name on the first lookup so the binary search works; it is never sorted
	/// again, so later changes to SpriteBuffer stay unsorted.
	/// </summary>
	public Sprite FindSprite(string spriteName)
	{
		if (!_isSorted)
		{
			Utl.Unity.SortByName(SpriteBuffer);
			_isSorted = true;
		}

		return Utl.Unity.BinarySearchByName(SpriteBuffer, spriteName);
	}

	public string[] AllSpriteNames()
	{
		return Utl.Unity.ExtractAllName(SpriteBuffer);
	}
}
