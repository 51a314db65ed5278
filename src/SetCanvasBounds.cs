/*
 * Fits UI panels to a 9:16 area of the screen. Awake compares the screen aspect with 9/16 once,
 * then stores a target rectangle and which side is too long. Update applies that rectangle to
 * every panel whenever it differs from the last one applied. Taller screens get panel anchors set
 * to a centred band, and wider screens get a scale and size.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SetCanvasBounds : MonoBehaviour
{
    public enum LongSide
    {
        Width, height
    }
    /// <summary>
    /// Both lists must be non-empty, or Awake returns early and nothing is ever applied.
    /// </summary>
    public List<RectTransform> canvas;
    public List<RectTransform> panel;
    List<CanvasScaler> scalers;
    bool canApply;

    //디자인에서 원하는 9:16 나오는 안전영역
    Rect lastSafeArea = new Rect(0, 0, 0, 0);
    Rect safeArea = new Rect(0, 0, 0, 0);
    LongSide side = LongSide.height;
    Rect GetSafeArea()
    {
        return safeArea;
    }

    void Awake()
    {
        // 장치 화면 해상도 :   Screen.width : Screen.height 
        // 디자인 원하는 화면 해상도 : 9 : 16 = 0.56250
        // 장치 화면 비율 : Screen.width / Screen.height 
        // 결과 값이 0.56250이 되도록 해준다.
        if (canvas == null || canvas.Count <= 0)
            return;
        if (panel == null || panel.Count <= 0)
            return;

        int mainCount = canvas.Count;
        scalers = new List<CanvasScaler>(canvas.Count);
        for(int i = 0; i < mainCount; ++i)
        {
            scalers.Add(canvas[i].GetComponent<CanvasScaler>());
        }

        //타깃 해상도
        float targetRes = 9.0f / 16.0f;
        //장치 해상도
        float deviceRes = (float)Screen.width / (float)Screen.height;

        // On a 1080x2400 screen the aspect 0.45 is below 0.5625: the 9:16 height is 1920, 480
        // pixels are cut, and the area starts 240 up. At exactly 9:16 neither branch runs, and
        // canApply stays false.
        if (deviceRes < targetRes)
        {
            side = LongSide.height;
            canApply = true;
            //폭이 작으니까 폭에 맞는 해상도로 만들어 준다
            float tempHeight = Screen.width * (16.0f / 9.0f);
            //위의 결과로 잘리는 길이를 구한다.
            float cutHeight = Screen.height - tempHeight;
            //잘린 길이의 반은 위로, 젼체는 무조건 최대값으로 한다.
            safeArea = new Rect(0, cutHeight * 0.5f, Screen.width, tempHeight);
        }
        else if(deviceRes > targetRes)
        {
            // Here the size comes from the first scaler's reference resolution, so canvas[0] needs
            // a CanvasScaler.
            side = LongSide.Width;
            canApply = true;
            //높이가 작으니까 높이에 맞는 해상도로 만들어준다.
            float tempWidth = Screen.height * (9.0f/16.0f);
            float cutWidth = tempWidth / Screen.width;
            //잘린 길이의 반은 왼쪽으로, 전체는 무조건 최대값 1
            safeArea = new Rect(cutWidth, cutWidth,
                scalers[0].referenceResolution.x, scalers[0].referenceResolution.y);

        }
    }

    void Start()
    {
    }
    void ApplySafeArea(Rect area)
    {
    
        if(side == LongSide.height)//가로가 우선 적용
        {
            //1. 유니티 좌표 형식이 왼쪽 아래에서 위로 올라가는 형식으로 되어 있어서 이를 보정.
            //2. 유니티 좌표 형식이 0~1로 변경되어 있어서 이를 보정.
            //사용하지 못하는 화먼이 있으면 아리 위 좌표를 만들고, 아니면 1,1 로 해서 작아지지 않도록 막아준다.
            Vector2 min_pos = area.position;
            // Pixel corners are divided by the screen size to give 0..1 anchors; in the example
            // above they become (0, 0.1) and (1, 0.9).
            Vector2 max_pos = area.position + area.size;
            min_pos.x = min_pos.x / Screen.width;
            min_pos.y = min_pos.y / Screen.height;

            max_pos.x = max_pos.x / Screen.width;
            max_pos.y = max_pos.y / Screen.height;

            for (int i = 0; i < panel.Count; i++)
            {
                RectTransform safeRect = panel[i];
                safeRect.anchorMin = min_pos;
                safeRect.anchorMax = max_pos;
            }
        }
        else
        {
            // Panels are scaled uniformly by area.x and resized to area.size around their current
            // anchors.
            Vector3 scale = Vector3.one * area.x;
            float width = area.size.x;
            float height = area.size.y;

            for (int i = 0; i < panel.Count; i++)
            {
                RectTransform safeRect = panel[i];
                safeRect.localScale = scale;
                safeRect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
                safeRect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, height);
            }
        }
        lastSafeArea = area;
    }

    // Update is called once per frame
    void Update()
    {
        if (!canApply)
            return;
        Rect safeArea = GetSafeArea();

        // Rect equality compares position and size, so once an area is applied Update does nothing
        // more.
        if (safeArea != lastSafeArea)
            ApplySafeArea(safeArea);
    }
}
