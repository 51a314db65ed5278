using UnityEngine;
using System;
using T;

/// <summary>
/// Scrolls the star background downward without end and jumps it back up once it has moved
/// _moveDistance.
/// </summary>
public class StarBackGround : MonoBehaviour 
{
	//스크롤 속도
	public float _scrollSpeed = 2f;

    //스크롤 이동 거리
	public float _moveDistance = 310;

    //복귀 거리
	public float _backDistance = 640;

	//기존 포지션에서 이동 거리만큼 뺀 포지션
	float _destY;

    void Start()
	{
		_destY = this.transform.localPosition.y - _moveDistance;
	}
	void Update () 
	{
		//계속 이동    
		this.transform.localPosition += Vector3.down * _scrollSpeed * Melvania.Timer.DeltaTime(Timer.Type.Default);

	//백그라운드의 y값이 이동거리에 닿으면 백그라운드 원래자리로 이동
		if(this.transform.localPosition.y < _destY)
			this.transform.localPosition += Vector3.up * _backDistance;
	}
}
