/*
 * Keeps one sprite atlas per kind index, created on first request through IProjectInfo.Instance,
 * plus a list of sprite-set requests. Each frame, VV_Update clears the in-use flag of requests
 * whose atlas has finished loading. Once no request is in use, it trims the list back to its
 * default size. F.GetByIndex reaches the atlases through this manager's Instance.
 */
using UnityEngine;
using System.Collections.Generic;
using TORTEVIO.UnityShare;
using TORTEVIO.R;
using TORTEVIO.SpriteAtlas.T;


namespace TORTEVIO
{
	namespace SpriteAtlas
	{
		public sealed class SpriteAtlasVVMgr : IIVVMgrBehaviourTemplete<SpriteAtlasVVMgr>
		{
			[SerializeField]
			public List<ISpriteAtlas> SpriteAtlasList;
			
			#region SetSprite
			//const define 
			const int kDefaultSetSpriteData = 12;

			/// <summary>
			/// The constructor argument is only the initial capacity; the list starts empty and is
			/// trimmed back to 12 entries when idle.
			/// </summary>
			public List<SetSpriteData> SetSpriteDataList = new List<SetSpriteData>(kDefaultSetSpriteData);
			#endregion

			#region unity method
			protected override void VV_Awake ()
			{

			}
			protected override void VV_MakeEditorInitState()
			{

			}
			protected override void VV_OnEventRegiste ()
			{

			}
			protected override void VV_Start ()
			{

			}
			protected override void VV_Update ()
			{
				bool isUsing = false;
				for(int i = 0; i < SetSpriteDataList.Count; ++i)
				{
					SetSpriteData data = SetSpriteDataList[i];
					if(data.IsUsing == false)
					{
						continue;
					}
					// A request that completes this frame still counts as in use, so trimming
					// waits for a frame with none in use; with 15 entries, 3 are removed starting
					// at index 12.
					isUsing = true;
					if(data.SpriteAtlas.LoadState == K.LoadState.Complete)
					{
						data.IsUsing = false;
					}
				}			

				//same size check
				if(isUsing == false)
				{
					if(SetSpriteDataList.Count > kDefaultSetSpriteData)
					{
						int RemoveCount = SetSpriteDataList.Count - kDefaultSetSpriteData;
						SetSpriteDataList.RemoveRange(kDefaultSetSpriteData, RemoveCount);
					}
				}
			}
			protected override void VV_Validate ()
			{

			}
			#endregion


			private static IProjectInfo s_ProjectInfo { get { return IProjectInfo.Instance; } }

			/// <summary>
			/// Pads the list with nulls up to the index, so index 4 on a list of 2 adds 3 nulls.
			/// Each slot's atlas is created once and then reused. IProjectInfo.Instance must be
			/// assigned first.
			/// </summary>
			public ISpriteAtlas GetSpriteAtlasByIndex(int kindTypeIndex)
			{
				if(SpriteAtlasList == null)
				{
					SpriteAtlasList = new List<ISpriteAtlas>(s_ProjectInfo.MaxSpriteAtlas());
				}
				while(SpriteAtlasList.Count <= kindTypeIndex)
				{
					SpriteAtlasList.Add(null);
				}

				if(SpriteAtlasList[kindTypeIndex] == null)
				{   //None Load//
					ISpriteAtlas make = s_ProjectInfo.CreateInstance(kindTypeIndex);
					SpriteAtlasList[kindTypeIndex] = make;
				}

				return SpriteAtlasList[kindTypeIndex];
			}
			
			public void SpriteTest()
			{
			}
		}
	}
}
