/*
 * Renders short runs of glyphs (digits, A to Z and '!') from a sprite-font sheet as quads in one
 * shared mesh, and each run floats away from a world position and fades out. Awake builds a fixed
 * pool of _textCount quads with fixed triangles. ViewMessage claims a free FontAnchor, fills it
 * with free ImageFont slots, writes their UVs and widths, and AddFinal centres them. Each frame,
 * Update advances every busy anchor, which moves its glyphs, rewrites their vertices and alpha,
 * and releases itself when its time runs out; the mesh is then re-uploaded.
 */
using UnityEngine;
using Melvania.Game;
using Melvania;

public class ImageFontMaker : MonoBehaviour
{
    public enum Type
    {
        None,
        Normal,
        Critical,
        Skill,
        Gold,
        Combo,
        Companion,
        SkillStone,
        DPS,
    }

    public enum ViewMessageKind
    {
        LinerUp,
        Arch,
    }

    /// <summary>
    /// Selects the sprite sheet (font_02 for Critical, otherwise font_01), the z offset, the size
    /// and duration in SetConfigValues, and the motion chosen in FontAnchor.
    /// </summary>
    public Type _type;

    private MeshFilter _mf;
    private Mesh _mesh;

    /// <summary>
    /// Pool of glyph slots; slot i owns vertices, UVs and colors 4i to 4i+3 and triangle entries 6i
    /// to 6i+5.
    /// </summary>
    private ImageFont[] _texts;
    /// <summary>
    /// UV rectangle per sprite in load order; lookups index it by a character's position in
    /// _format, so the sheet's sprites must be in that same order.
    /// </summary>
    private UVPositon[] _uvps;

    private Vector3[] _vertices;
    private int[] _triangles;
    private Vector2[] _uvs;
    private Color[] colors;

    private float _fontSize;
    private float _fontWaitDuration;
    
    /// <summary>
    /// Static, so every maker shares the motion values last loaded by any instance's
    /// SetConfigValues.
    /// </summary>
    private static float _normalFontMoveUpSpeed;
    private static float _skillFontMoveUpSpeed;
    private static float _criticalFontMoveUpSpeed;

    private static float _normalFontAcceleration;
    private static float _criticalFontAcceleration;

    /// <summary>
    /// Holds the configured minimum in x and maximum in y; only y is read, as the Critical arc's
    /// sideways speed.
    /// </summary>
    private static Vector2 _fontMoveHorizontalSpeed;

    /// <summary>
    /// Fraction of the lifetime after which glyphs start to fade, taken from a config percentage;
    /// for example, 60 gives 0.6.
    /// </summary>
    private static float _fadeTimeRate;

    private int _fontCount;
    private int _textCount;

    /// <summary>
    /// Sheet size in pixels, used to turn sprite rects into 0..1 UVs; a sheet of another size would
    /// get wrong UVs.
    /// </summary>
    const float kImageSize = 512.0f;

    /// <summary>
    /// At most 32 runs can be on screen at once; ViewMessage drops a message when all of them are
    /// busy.
    /// </summary>
    private FontAnchor[] _fontAnchors = new FontAnchor[32];

    /// <summary>
    /// Multiplies the Critical arc's sideways speed; it is only assigned (to 1) in Awake.
    /// </summary>
    [HideInInspector]
    public int Direction { get; private set; }
    
    /// <summary>
    /// Base z for every glyph; Awake lowers it for Critical and Skill makers, so their runs sit at
    /// a smaller z than the other makers' runs.
    /// </summary>
    private float _zPos = -0.1f;
    private bool _damageClip = true;
    T.GameObjectEvents _gameObjectEvents;

    /// <summary>
    /// Order of glyphs in the sheet: letters at 0 to 25, digits at 26 to 35, then punctuation.
    /// </summary>
    private static readonly string _format = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789,.?!";

    /// <summary>
    /// One glyph slot: its world position, its offset from the anchor, its width factor, and a
    /// lifetime clock that frees the slot.
    /// </summary>
    private class ImageFont
    {
        public Vector3 _position;
        public Vector3 _localPos;
        public float _width;
        public bool _isActive;

        /// <summary>
        /// Set once: only the first assignment sticks, binding the slot to its quad for good.
        /// </summary>
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                if (_index == -1)
                {
                    _index = value;
                }
            }
        }

        private float _maxTime;

        private int _index;
        private float _time;

        /// <summary>
        /// New slots start inactive, parked at _defaultPos, with width 1 until SetUV gives them a
        /// glyph width.
        /// </summary>
        public ImageFont()
        {
            _index = -1;
            _isActive = false;
            _time = 0.0f;

            _position = _defaultPos;
            _width = 1.0f;
        }

        /// <summary>
        /// Restarts the clock only when the slot is free, so calling it on a running slot keeps the
        /// elapsed time and only changes the limit.
        /// </summary>
        public void Init(float maxTime)
        {
            if ( !_isActive )
            {
                _isActive = true;
                _time = 0.0f;
            }
            _maxTime = maxTime;
        }

        /// <summary>
        /// Follows the anchor until maxTime has elapsed, then parks at _defaultPos and frees the
        /// slot; on the frame that frees it, the glyph does not move with the anchor.
        /// </summary>
        public void Update(Vector3 anchorPos)
        {
            if ( _time < _maxTime )
            {
                _position = anchorPos + _localPos;
                _time += Timer.DeltaTime(T.Timer.Type.Default);
            }
            else
            {
                _position = _defaultPos;
                _isActive = false;
            }
        }
    }

    /// <summary>
    /// (x0,y0) is the lower-left corner and (x1,y1) the upper-right corner in 0..1 texture space.
    /// </summary>
    private class UVPositon
    {
        public float _x0;
        public float _y0;

        public float _x1;
        public float _y1;

        public UVPositon()
        {
            _x0 = 0.0f;
            _y0 = 0.0f;
            _x1 = 0.0f;
            _y1 = 0.0f;
        }

        public UVPositon(float x0, float y0, float x1, float y1)
        {
            _x0 = x0;
            _y0 = y0;
            _x1 = x1;
            _y1 = y1;
        }
    }

    /// <summary>
    /// One on-screen run: the glyph slots it uses, a moving world point _wp that they follow, and a
    /// lifetime after which the run fades and lets them go. Count also serves as the busy flag.
    /// </summary>
    private sealed class FontAnchor
    {
        public int Count;
        public ImageFont[] ImageFonts = new ImageFont[32];
        public int[] ImageFontsIndex = new int[32];
        public ViewMessageKind Kind;
        public Vector3 _wp;

        private float _ySpeed;
        private float _maxTime;
        private float _accTime;

        private float _xSpeed;
        private bool _isLeft;

        public bool IsUsing
        {
            get
            {
                return Count != 0;
            }
        }

        /// <summary>
        /// Appends glyphs in reading order; the arrays hold 32 entries, so a run is limited to 32
        /// glyphs.
        /// </summary>
        public void AddNum(ImageFont imageFont, int fontIndex)
        {
            ImageFonts[Count] = imageFont;
            ImageFontsIndex[Count] = fontIndex;
            ++Count;
        }

        /// <summary>
        /// Lays the glyphs out centred on _wp and picks the motion for this maker's type. Each
        /// glyph is 2*width*fontSize wide; for example, two glyphs of width 1 with fontSize 0.5
        /// give total 2, start -1, and centres at -0.5 and 0.5.
        /// </summary>
        public void AddFinal(ImageFontMaker maker, float fontSize, float zPos, float maxTime, ViewMessageKind kind, bool isLeft = true)
        {
            float width = 0;

            int i;
            for (i = 0; i < Count; ++i)
            {
                width += ImageFonts[i]._width * fontSize * 2;
            }
            float start = -width / 2;

            for (int i2 = 0; i2 < Count; ++i2)
            {
                ImageFonts[i2]._localPos = new Vector3(start + ImageFonts[i2]._width * fontSize, 0, zPos);
                // The slot's position is still its previous one here; the next Update places the
                // glyph at _wp plus _localPos.
                maker.SetVertice(ImageFonts[i2].Index);
                start += ImageFonts[i2]._width * fontSize * 2;
            }

            Kind = kind;
            _maxTime = maxTime;
            _accTime = 0;

            // Critical runs arc sideways, mirrored by isLeft. Gold rises at twice the skill speed,
            // and Combo, Companion and SkillStone at half of it. Other types use the normal rise
            // speed.
            switch (maker._type)
            {
                case Type.Critical:
                    if (isLeft)
                        _xSpeed = maker.Direction * _fontMoveHorizontalSpeed.y;
                    else
                        _xSpeed = maker.Direction * _fontMoveHorizontalSpeed.y * -1;
                    _ySpeed = _criticalFontMoveUpSpeed;
                    _isLeft = isLeft;
                    break;
                case Type.Skill:
                    _ySpeed = _skillFontMoveUpSpeed;
                    break;
                case Type.Gold:
                    _ySpeed = _skillFontMoveUpSpeed * 2;
                    break;
                case Type.Combo:
                case Type.Companion:
                case Type.SkillStone:
                    _ySpeed = _skillFontMoveUpSpeed * 0.5f;
                    break;
                default:
                    _ySpeed = _normalFontMoveUpSpeed;
                    break;
            }
        }

        /// <summary>
        /// LinerUp rises, and non-skill types speed up by the normal acceleration each second. Arch
        /// slows its rise by the critical acceleration, so it peaks and then falls while drifting
        /// sideways. Both drift 0.1 per second toward negative z.
        /// </summary>
        public void Update(ImageFontMaker maker)
        {

            if (Kind == ViewMessageKind.LinerUp)
            {
                switch (maker._type)
                {
                    case Type.Skill:
                    case Type.Gold:
                    case Type.Combo:
                    case Type.Companion:
                    case Type.SkillStone:
                        _wp += (Vector3.up * _ySpeed + Vector3.back * 0.1f) * Timer.DeltaTime(T.Timer.Type.Default);
                        break;
                    default:
                        _ySpeed += Timer.DeltaTime(T.Timer.Type.Default) * _normalFontAcceleration;
                        _wp += (Vector3.up * _ySpeed + Vector3.back * 0.1f) * Timer.DeltaTime(T.Timer.Type.Default);
                        break;
                }
            }
            else if (Kind == ViewMessageKind.Arch)
            {
                _ySpeed -= Timer.DeltaTime(T.Timer.Type.Default) * _criticalFontAcceleration;
                _wp += (Vector3.up * _ySpeed + Vector3.right * _xSpeed + Vector3.back * 0.1f) * Timer.DeltaTime(T.Timer.Type.Default);
            }

            // Moves every glyph to the new anchor point and rewrites its quad; a glyph whose own
            // clock has run out is parked and freed instead.
            for (int i = 0; i < Count; ++i)
            {
                var imageFontIndex = ImageFontsIndex[i];
                ImageFonts[i].Update(_wp);
                maker.SetVertice(imageFontIndex);
            }

            _accTime += Timer.DeltaTime(T.Timer.Type.Default);
            // Lifetime over: a final move, alpha set back to 1 so the freed slots are opaque when
            // reused, and Count = 0 releases the anchor for ViewMessage.
            if (_accTime > _maxTime)
            {
                for (int i = 0; i < Count; ++i)
                {
                    var imageFontIndex = ImageFontsIndex[i];
                    ImageFonts[i].Update(_wp);
                    maker.SetVertice(imageFontIndex);

                    // 원래값으로 돌려논다.
                    maker.SetColors(imageFontIndex, 1);
                }

                maker._mf.mesh.colors = maker.colors;

                Count = 0;
                _xSpeed = 0;
            }
            else if (_accTime > _maxTime * _fadeTimeRate)
            {
                // Fade phase: alpha falls linearly from 1 at maxTime*_fadeTimeRate to 0 at
                // maxTime; for example, maxTime 1 and rate 0.6 give alpha 0.5 at 0.8 seconds.
                for (int i = 0; i < Count; ++i)
                {
                    var imageFontIndex = ImageFontsIndex[i];
                    maker.SetColors(imageFontIndex, Mathf.Lerp(1, 0, (_accTime - _maxTime * _fadeTimeRate) / ( _maxTime * (1 - _fadeTimeRate))));
                }

                maker._mf.mesh.colors = maker.colors;
            }

        }
    }

    private FontAnchor _lastAnchor;

    /// <summary>
    /// Suffix per magnitude rank; index 0 ('0') means no suffix is drawn.
    /// </summary>
    private static readonly char[] _damageRank = new char[] { '0', 'K', 'M', 'B', 'T' };

    /// <summary>
    /// Builds the fixed glyph pool. _textCount must already be set by SetConfigValues, so with no
    /// client config the pool is empty.
    /// </summary>
    private void Awake()
    {
        Direction = 1;
        SetConfigValues();

        switch (_type)
        {
            case Type.Critical:
                _zPos -= 3;
                break;
            case Type.Skill:
                _zPos -= 6;
                break;
        }

        _searchIndex = 0;
        
        var mr = GetComponent<MeshRenderer>();
        mr.sortingLayerName = "UI";

        Sprite[] sprites;
        switch(_type)
        {
            case Type.Critical:
                sprites = Resources.LoadAll<Sprite>("font_02");
                break;
            default:
                sprites = Resources.LoadAll<Sprite>("font_01");
                break;
        }

        _fontCount = sprites.Length;

        _mf = GetComponent<MeshFilter>();
        _mesh = _mf.mesh;

        _uvps = new UVPositon[_fontCount];
        
        int cnt = _uvps.Length;
        for (int i = 0; i < cnt; ++i)
        {
            var rect = sprites[i].rect;

            // Sprite rects are in pixels, and dividing by 512 gives UVs; for example, a 64-pixel
            // glyph at x 128 spans 0.25 to 0.375.
            _uvps[i] = new UVPositon(rect.x / kImageSize, rect.y / kImageSize, (rect.x + rect.width) / kImageSize, (rect.y + rect.height) / kImageSize);
        }

        _texts = new ImageFont[_textCount];
        cnt = _texts.Length;
        for (int i = 0; i < cnt; ++i)
        {
            _texts[i] = new ImageFont();
            _texts[i].Index = i;
        }

        // Every quad starts at _defaultPos with width 1.
        _vertices = new Vector3[_textCount * 4];
        cnt = _vertices.Length;
        for (int i = 0; i < cnt; i += 4)
        {
            SetVertice(i / 4);
        }

        _triangles = new int[_textCount * 6];
        cnt = _triangles.Length;
        for (int i = 0; i < cnt; i += 6)
        {
            // Each quad has corners 0 top-left, 1 bottom-left, 2 top-right and 3 bottom-right (as
            // written by SetVertice), and is split into triangles 0-2-3 and 3-1-0.
            int quad = i / 6 * 4;
            _triangles[i] = quad;
            _triangles[i + 1] = quad + 2;
            _triangles[i + 2] = quad + 3;
            _triangles[i + 3] = quad + 3;
            _triangles[i + 4] = quad + 1;
            _triangles[i + 5] = quad;
        }

        _uvs = new Vector2[_textCount * 4];
        cnt = _uvs.Length;
        for(int i = 0; i < cnt; i += 4)
        {
            // Every quad shows the sheet's first sprite until ViewMessage assigns it a glyph.
            SetUV(i, _uvps[0]);
        }
    }

    // Use this for initialization
    void Start()
    {
        // Uploads the initial pool once; later frames re-upload only while an anchor is busy.
        SetMesh();

        // When damage clip is on, large numbers are shortened and given a K/M/B/T suffix.
        _damageClip = S.LocalDisk.Instance.OptionValue.IsDamageClip;

        _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.UpdateConfigs>(e =>
            {
                SetConfigValues();
            })
            .Registe<E.SetOption>(e =>
            {
                switch ( e.Type )
                {
                case T.Option.OptionType.DamageClip:
                    _damageClip = e.Enabled;
                    break;
                }
            });
        _gameObjectEvents.EndRegiste();

        // Anchors are created here and not in Awake, so ViewMessage and Update need Start to have
        // run.
        for ( int i = 0; i < _fontAnchors.Length; ++i)
        {
            _fontAnchors[i] = new FontAnchor();
        }
    }

    // Update is called once per frame
    void Update()
    {
        // SetMesh is skipped on frames with no busy anchor, which leaves the last uploaded mesh as
        // it is.
        bool isUsing = false;
        for (int i = 0; i < _fontAnchors.Length; ++i)
        {
            var anchor = _fontAnchors[i];
            if (anchor.IsUsing == false)
                continue;
            anchor.Update(this);
            isUsing = true;
        }

        if (isUsing)
        {
            SetMesh();
        }
    }

    /// <summary>
    /// Reads the client config and leaves every value unchanged when it is missing. _textCount is
    /// re-read on every call, but the pool is sized only once, in Awake.
    /// </summary>
    void SetConfigValues()
    {
        var config = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;
        if (config != null)
        {
            _textCount = config.HUDTextCount;
            _normalFontMoveUpSpeed = config.HUDTextNormalMoveUpSpeed;
            _skillFontMoveUpSpeed = config.HUDTextNormalAcceleration * 0.1f;
            _criticalFontMoveUpSpeed = config.HUDTextCriticalMoveUpSpeed;

            _normalFontAcceleration = config.HUDTextNormalAcceleration;
            _criticalFontAcceleration = config.HUDTextCriticalAcceleration;

            _fontMoveHorizontalSpeed = new Vector2(config.HUDTextMoveHorizontalSpeedMin, config.HUDTextMoveHorizontalSpeedMax);

            _fadeTimeRate = config.HUDTextFadeTimeRate * 0.01f;

            // Companion and SkillStone use 1.25 times the enlarged size and stay four times as
            // long; Normal, Gold and DPS keep the base size.
            switch (_type)
            {
                case Type.Normal:
                case Type.Gold:
                case Type.DPS:
                    _fontSize = config.HUDTextSize;
                    _fontWaitDuration = config.HUDTextWaitDuration;
                    break;
                case Type.Companion:
                case Type.SkillStone:
                    _fontSize = config.HUDTextSize * config.HUDTextCriticalMulSize * 1.25f;
                    _fontWaitDuration = config.HUDTextWaitDuration * 4.0f;
                    break;
                default:
                    _fontSize = config.HUDTextSize * config.HUDTextCriticalMulSize;
                    _fontWaitDuration = config.HUDTextWaitDuration;
                    break;
            }
        }
    }

    /// <summary>
    /// Clears first and sets vertices before triangles, since Unity rejects triangles that index
    /// past the current vertex array.
    /// </summary>
    void SetMesh()
    {
        _mesh.Clear();

        _mesh.vertices = _vertices;

        // Colors are created once, all opaque white; SetColors then edits only alpha in place.
        if (colors == null)
        {
            colors = new Color[_vertices.Length];
            for (int i = 0, cnt = colors.Length; i < cnt; ++i)
            {
                (colors[i]) = Color.white;
                colors[i].a = 1.0f;
            }
        }

        _mf.mesh.colors = colors;
        _mesh.triangles = _triangles;
        _mesh.uv = _uvs;

        _mesh.RecalculateNormals();
    }

    /// <summary>
    /// index is the quad's first vertex (slot*4). The width factor is the UV width times 8, so a
    /// glyph 64 pixels wide (0.125) gets 1, which makes a square quad.
    /// </summary>
    void SetUV(int index, UVPositon uvp)
    {
        _uvs[index] = new Vector2(uvp._x0, uvp._y1);
        _uvs[index + 1] = new Vector2(uvp._x0, uvp._y0);
        _uvs[index + 2] = new Vector2(uvp._x1, uvp._y1);
        _uvs[index + 3] = new Vector2(uvp._x1, uvp._y0);

        _texts[index / 4]._width = (uvp._x1 - uvp._x0) * 8;
    }

    /// <summary>
    /// index is the slot number. The quad is 2*fontSize tall and 2*fontSize*width wide, centred on
    /// the slot's position.
    /// </summary>
    void SetVertice(int index)
    {
        var pos = _texts[index]._position;
        var scale = _texts[index]._width;

        _vertices[index * 4] = new Vector3(pos.x - _fontSize * scale, pos.y + _fontSize, pos.z);
        _vertices[index * 4 + 1] = new Vector3(pos.x - _fontSize * scale, pos.y - _fontSize, pos.z);
        _vertices[index * 4 + 2] = new Vector3(pos.x + _fontSize * scale, pos.y + _fontSize, pos.z);
        _vertices[index * 4 + 3] = new Vector3(pos.x + _fontSize * scale, pos.y - _fontSize, pos.z);
    }

    void SetColors(int index, float alpha)
    {
        colors[index * 4].a = alpha;
        colors[index * 4 + 1].a = alpha;
        colors[index * 4 + 2].a = alpha;
        colors[index * 4 + 3].a = alpha;
    }

    /// <summary>
    /// Divides by thousands once num has more than 6 digits; for example, 12,345,678 (length 8)
    /// becomes 12345 with length 5 and suffix K.
    /// </summary>
    char DamageRank(ref long num, ref int length)
    {
        int rankIndex = 0;
        if (length > 15)
        {
            length = length - 12;
            num /= 1000000000000;
            rankIndex = 4;
        }
        else if (length > 12)
        {
            length = length - 9;
            num /= 1000000000;
            rankIndex = 3;
        }
        else if (length > 9)
        {
            length = length - 6;
            num /= 1000000;
            rankIndex = 2;
        }
        else if (length > 6)
        {
            length = length - 3;
            num /= 1000;
            rankIndex = 1;
        }
        return _damageRank[rankIndex];
    }

    /// <summary>
    /// Shows a number as a run: it claims the first free anchor, fills one glyph slot per digit
    /// starting from the highest, adds the rank letter, then AddFinal starts the run. It does
    /// nothing when no anchor is free.
    /// </summary>
    public void ViewMessage(long num, Vector3 position, ViewMessageKind kind, bool isLeft = true)
    {
        int index = -1;
        int i;
        FontAnchor anchor;
        for (i = 0; i < _fontAnchors.Length; ++i)
        {
            anchor = _fontAnchors[i];
            if (anchor.IsUsing == false)
            {
                index = i;
                break;
            }
        }

        if (index == -1)
            return;

        // Zero is drawn as the single digit 0.
        int length = num == 0 ? 1 : Utl.Number.NumberLength(num);
        if (length <= 0)
            return;
        var damageRank = '0';
        if (_damageClip)
        {
            // num and length are passed by ref, so both may be shortened here; the returned value
            // indexes _damageRank.
            int rankIndex = Melvania.Game.F.GetGameValueGrade(ref num, ref length);
            damageRank = _damageRank[rankIndex];
        }

        _fontAnchors[index]._wp = position;

        for (int i2 = 0; i2 < length; ++i2)
        {
            // gv counts down from length to 1, so digit positions are requested highest first.
            var gv = length - i2;
            var uvp = GetUVPositionNumber(Utl.Number.NPositionNumber(num, gv));
            if (uvp == null)
                break; // 어떤 오류난 폰트.

            int index2 = GetUnActiveImageFontIndex();
            if (index2 == -1)
                break; // 돈트캐어.
                


            // Sets the UVs and the slot's width before AddFinal reads the widths for layout.
            SetUV(index2 * 4, uvp);

            _texts[index2].Init(_fontWaitDuration);
            
            _fontAnchors[index].AddNum(_texts[index2], index2);
        }

        if (_damageClip && damageRank != '0')
        {
            var uvp = GetUVPositionAlphabet(damageRank);
            int index2 = GetUnActiveImageFontIndex();
            if (uvp != null && index2 != -1)
            {
                SetUV(index2 * 4, uvp);

                _texts[index2].Init(_fontWaitDuration);

                _fontAnchors[index].AddNum(_texts[index2], index2);
            }
        }

        _fontAnchors[index].AddFinal(this, _fontSize, _zPos, _fontWaitDuration, kind, isLeft);
    }

    /// <summary>
    /// Text version of the numeric overload: digits, '!' and uppercase letters each take one slot.
    /// A null or empty string shows nothing, and isLeft always keeps its default.
    /// </summary>
    public void ViewMessage(string str, Vector3 position, ViewMessageKind kind)
    {
        int index = -1;
        int i;
        FontAnchor anchor;
        for (i = 0; i < _fontAnchors.Length; ++i)
        {
            anchor = _fontAnchors[i];
            if (anchor.IsUsing == false)
            {
                index = i;
                break;
            }
        }

        if (index == -1)
            return;

        int length = str == null ? 0 : str.Length;
        if (length <= 0)
            return;

        _fontAnchors[index]._wp = position;

        for (int i2 = 0; i2 < length; ++i2)
        {
            UVPositon uvp = null;
            // Subtracting 48 ('0') maps '0' to '9' onto 0 to 9; any other character goes to the
            // '!' or letter lookup.
            int intV = str[i2] - 48;
            if (intV < 0 || intV > 9)
            {
                if (str[i2] == '!')
                {
                    uvp = GetUVPositionExclamation();
                }
                else
                {
                    uvp = GetUVPositionAlphabet(str[i2]);
                }
            }
            else
            {
                uvp = GetUVPositionNumber(intV);
            }

            if (uvp == null)
                break; // 어떤 오류난 폰트.

            int index2 = GetUnActiveImageFontIndex();
            if (index2 == -1)
                break; // 돈트캐어.
            
            SetUV(index2 * 4, uvp);

            _texts[index2].Init(_fontWaitDuration);

            _fontAnchors[index].AddNum(_texts[index2], index2);
        }

        _fontAnchors[index].AddFinal(this, _fontSize, _zPos, _fontWaitDuration, kind);
    }

    /// <summary>
    /// Cached once and shared by all instances, since _format is static.
    /// </summary>
    private static int gUVPositionNumberStartIndex = -1;
    private UVPositon GetUVPositionNumber(int c)
    {
        if (gUVPositionNumberStartIndex == -1)
        {
            var fontCount = _format.Length;
            for (int i = 0; i < fontCount; ++i)
            {
                if (_format[i] == '0')
                    gUVPositionNumberStartIndex = i;
            }
        }

        // c must be 0 to 9; for example, 7 gives _uvps[26 + 7].
        return _uvps[gUVPositionNumberStartIndex + c % 10];
    }

    private static int gUVPositionAStartIndex = -1;
    private UVPositon GetUVPositionAlphabet(char c)
    {
        if (gUVPositionAStartIndex == -1)
        {
            var fontCount = _format.Length;
            for (int i = 0; i < fontCount; ++i)
            {
                if (_format[i] == 'A')
                    gUVPositionAStartIndex = i;
            }
        }

        // Lower case maps to its capital, and ',', '.' and '?' to their own glyphs; for example,
        // 'K' gives 10. Any other character wraps to some letter.
        int intV = _format.IndexOf(char.ToUpperInvariant(c));
        if (intV >= 0)
            return _uvps[intV];
        intV = c - 'A';

        return _uvps[gUVPositionAStartIndex + (intV % 26 + 26) % 26];
    }

    private static int gUVPositionExclamationIndex = -1;
    private UVPositon GetUVPositionExclamation()
    {
        if (gUVPositionExclamationIndex == -1)
        {
            var fontCount = _format.Length;
            for (int i = 0; i < fontCount; ++i)
            {
                if (_format[i] == '!')
                    gUVPositionExclamationIndex = i;
            }
        }

        return _uvps[gUVPositionExclamationIndex];
    }

    private UVPositon GetUVPositionEtc(char c)
    {
        return null;
    }

    /// <summary>
    /// Park position for free slots.
    /// </summary>
    private static readonly Vector3 _defaultPos = new Vector3(-5, -5, 0);
    /// <summary>
    /// Where the next search for a free slot starts. It stays on the returned slot, and once Init
    /// marks that slot active, the next search moves past it.
    /// </summary>
    private int _searchIndex;
    /// <summary>
    /// Round-robin search over the pool, at most one full lap; returns -1 when every slot is busy.
    /// </summary>
    private int GetUnActiveImageFontIndex()
    {
        for (int i = 0; i < _texts.Length; ++i)
        {
            if (_texts[_searchIndex]._isActive == false)
            {
                return _searchIndex;
            }
            else
            {
                if (_searchIndex < _texts.Length - 1)
                    ++_searchIndex;
                else
                    _searchIndex = 0;
            }
        }
        
        return -1;
    }
}
