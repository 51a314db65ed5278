/*
 * Shows floating damage numbers and short text as quads in one shared mesh, each quad textured
 * with one glyph from a sprite sheet. Awake builds a fixed pool of glyph slots, with their
 * vertices, triangles and UVs. ViewMessage claims a free FontAnchor and fills it with free slots
 * whose UVs match the characters. AddFinal then centres those slots around the anchor and picks
 * its motion. Each frame, Update moves every busy anchor, rewrites its glyph vertices, fades their
 * alpha near the end of the wait duration and re-uploads the mesh; SetConfigValues reloads the
 * tuning values whenever E.UpdateConfigs fires.
 */
using UnityEngine;
using Melvania;
using Utl;

public class ImageFontMaker : MonoBehaviour
{
    /// <summary>
    /// A character's position in this string is its index into _uvps, which holds the sprites in
    /// load order; e.g. '0' sits at 26, so digit 7 reads _uvps[33], and '!' is 39.
    /// </summary>
    static readonly string _format = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789,.?!";
    static readonly Vector3 _defaultPos = new Vector3(-5f, -5f, 0f); // Don't render target position
    /// <summary>
    /// These cached indexes are static and shared by every instance; -1 means not yet searched, and
    /// each is filled on the first call to its GetUVPosition method.
    /// </summary>
    static int gUVPositionNumberStartIndex = -1;
    static int gUVPositionAStartIndex = -1;
    static int gUVPositionExclamationIndex = -1;

    #region class

	/// <summary>
	/// One pooled glyph slot. _position is its world centre, _localPos its offset from the owning
	/// anchor, and _width its half-width factor taken from its UV rect by SetUV.
	/// </summary>
	class ImageFont
	{
		public Vector3 _position;
		public Vector3 _localPos;
		public float _width;
		public bool  _isActive;
		int   _index;
		float _time;
            
		public ImageFont()
		{
			_index    = -1;
			_isActive =  false;
			_time     =  0f;
			_position = _defaultPos;
			_width    =  1;
		}
	    
		public int Index{
			get { return _index; }
			// Only takes a value while still -1, so the slot number given in Awake cannot be
			// changed later.
			set{ if( _index == -1 ) _index = value; }
		}
	    
		public void Init()
		{
			// Restarts the timer only for an inactive slot; calling it on an active slot leaves
			// its timer running.
			if( !_isActive ) {
				_isActive = true;
				_time     = 0;
			}
		}
	    
		public void Update(Vector3 anchorPos)
		{
			// Follows the anchor until the wait duration passes, then parks at _defaultPos and
			// goes inactive, which frees it for GetUnActiveImageFontIndex.
			if( _time < _fontWaitDuration ) {
				_position =  anchorPos + _localPos;
				_time     += Timer.DeltaTime(T.Timer.Type.Default);
			} else {
				_position =  _defaultPos;
				_isActive =  false;
			}
		}
    }
    
	/// <summary>
	/// Normalised rect on the sheet: (_x0,_y0) is the lower-left corner and (_x1,_y1) the
	/// upper-right.
	/// </summary>
	class UVPositon
	{
		public float _x0;
		public float _y0;
		public float _x1;
		public float _y1;
        
		public UVPositon()
		{
			_x0 = 0f;
			_y0 = 0f;
			_x1 = 0f;
			_y1 = 0f;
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
	/// A group of glyphs that move together from world point _wp. Count &gt; 0 marks it busy, and
	/// the anchor is freed again when Count is reset to 0 after _maxTime.
	/// </summary>
	sealed class FontAnchor
	{
		public ImageFont[] ImageFonts = new ImageFont[32]; // Max show length
		public int[]       ImageFontsIndex = new int[32];  // Max show length
		public int         Count;
		public ViewMessageKind Kind;
		public Vector3     _wp;
		
		float _ySpeed;
		float _maxTime;
		float _accTime;
		float _xSpeed;
	    
		public FontAnchor()
		{ }
	    
		public bool IsUsing{
			get{ return Count == 0 ? false : true; }
		}
        
		public void AddNum(ImageFont imageFont, int fontIndex)
		{
			this.ImageFonts     [Count] = imageFont;
			this.ImageFontsIndex[Count] = fontIndex;
			Count++;	    
		}
	    
		/// <summary>
		/// Each glyph takes 2 * _width * fontSize of the row, centred on the anchor. E.g. two
		/// glyphs of width 0.5 with fontSize 1 give length 2 and startPos -1, so the centres fall
		/// at -0.5 and +0.5.
		/// </summary>
		public void AddFinal(ImageFontMaker maker, float fontSize, float zPos, ViewMessageKind kind)
		{
			float length = 0;
			for( int i = 0; i < Count; i++ )
				length += ImageFonts[i]._width * fontSize * 2;
			float startPos = -length/2;
			for( int i = 0; i < Count; i++ ) {
				ImageFonts[i]._localPos = new Vector3( startPos + ImageFonts[i]._width*fontSize, 0, zPos);
				maker.SetVertice( ImageFonts[i].Index );
				startPos += ImageFonts[i]._width*fontSize * 2;
			}
			Kind = kind;
			
			_maxTime = _fontWaitDuration;
			_accTime = 0;
			// Only Critical sets a sideways speed: Direction times the maximum horizontal speed.
			// For the other types _xSpeed keeps its value, which is 0 from construction or from
			// the reset on expiry. Gold rises at twice the Skill speed.
			switch( maker._type )
			{
			case Type.Critical: // Bleed Message
				_xSpeed = maker.Direction * _fontMoveHorizontalSpeed.y;
				_ySpeed = _criticalFontMoveUpSpeed;
				break;
			case Type.Skill: // Status Message
				_ySpeed = _skillFontMoveUpSpeed;
				break;
			case Type.Gold: // FlyGold
				_ySpeed = _skillFontMoveUpSpeed * 2;
				break;
			default: // Normal Damage Message
				_ySpeed = _normalFontMoveUpSpeed;
				break;
			}
			
		}
	    
		public void Update (ImageFontMaker maker)
		{
			// LinerUp makes Skill and Gold rise at a constant speed, while the other types speed
			// up upward. Arch lowers _ySpeed every frame, so the path rises and then falls while
			// drifting sideways. All motion also drifts 0.1 units per second toward -z.
			if( Kind == ViewMessageKind.LinerUp ) {
				if( maker._type == Type.Skill || maker._type == Type.Gold ) { // Status Message, FlyGold
					_wp += (Vector3.up * _ySpeed + Vector3.back*0.1f)* Timer.DeltaTime(T.Timer.Type.Default);
				} else {
					_ySpeed += Timer.DeltaTime(T.Timer.Type.Default) * _normalFontAcceleration;
					_wp     += (Vector3.up * _ySpeed + Vector3.back*0.1f)* Timer.DeltaTime(T.Timer.Type.Default);
				}
			} else if( Kind == ViewMessageKind.Arch ) {
				_ySpeed -= Timer.DeltaTime(T.Timer.Type.Default) * _criticalFontAcceleration;
				_wp     += (Vector3.up * _ySpeed + Vector3.right * _xSpeed + Vector3.back*0.1f) * Timer.DeltaTime(T.Timer.Type.Default);
			}
			for( int i = 0; i < Count; i++ ) {
				int  imageFontIndex = ImageFontsIndex[i];
				ImageFonts[i].Update(_wp);
				maker.SetVertice(imageFontIndex);
			}
			// Timer
			_accTime += Timer.DeltaTime(T.Timer.Type.Default);
			// On expiry, alpha goes back to 1 so the slots are opaque when reused, and setting
			// Count to 0 frees the anchor.
			if( _accTime > _maxTime ) {
				for( int i = 0; i < Count; i++ ) {
					int  imageFontIndex = ImageFontsIndex[i];
					ImageFonts[i].Update(_wp);
					maker.SetVertice(imageFontIndex);
                    maker.SetColors (imageFontIndex, 1f);
				}
				maker._mf.mesh.colors = maker.colors;
				Count     =  0;
				_xSpeed   =  0;
			} else if( _accTime > _maxTime * _fadeTimeRate ) {
				for( int i = 0; i < Count; i++ ) {
					int imageFontIndex = ImageFontsIndex[i];
					maker.SetColors(imageFontIndex, Mathf.Lerp(1f, 0, (_accTime - _maxTime *_fadeTimeRate)/(_maxTime * (1-_fadeTimeRate))));
				}
				maker._mf.mesh.colors = maker.colors;
			}
		}
	}
    
    #endregion
    
    public enum Type
    {
        None,
        Normal,
        Critical,
        Skill, // Status Message
        Gold, // FlyGold
    }
    
    public enum ViewMessageKind
    {
        LinerUp, // Normal Type
        Arch, // Type Bleed
    }
    
	/// <summary>
	/// Chooses the sprite sheet, the z offset, the font size and the motion profile.
	/// </summary>
	public Type _type;
    MeshFilter _mf;
    Mesh _mesh;
    ImageFont[] _texts;
    UVPositon[] _uvps;
	Vector3[]   _vertices;
	int[]       _triangles;
	Vector2[]   _uvs;
	private Color[] colors;
    
	float       _fontSize;
	/// <summary>
	/// These tuning statics are shared by all instances; only _fontSize differs per instance.
	/// </summary>
	static float _normalFontMoveUpSpeed;    // InHUD Setting
	static float _skillFontMoveUpSpeed;     // InHUD Setting, Acceleration /10
	static float _criticalFontMoveUpSpeed;  // InHUD Setting
	static float _normalFontAcceleration;   // InHUD Setting
	static float _criticalFontAcceleration; // InHUD Setting
	static float _fontWaitDuration;         // InHUD Setting
	static Vector2 _fontMoveHorizontalSpeed;// InHUD Setting
	static float _fadeTimeRate; // InHUD Setting

	int  _fontCount;
    /// <summary>
    /// Pool size. It must be set by SetConfigValues before Awake allocates the arrays from it.
    /// </summary>
    int  _textCount; // Restrict -> InHUD Setting
    /// <summary>
    /// Round-robin cursor for GetUnActiveImageFontIndex.
    /// </summary>
    int  _searchIndex;
    /// <summary>
    /// Sheet size in pixels that sprite rects are divided by to get UVs.
    /// </summary>
    const float kImageSize = 512f;
    
    private float _zPos = -0.1f;
    private bool _damageClip = true;

    [HideInInspector]
    public int Direction { get; private set; }

    FontAnchor[] _fontAnchors = new FontAnchor[32];
    
	void Awake()
	{
        Direction = 1;
        SetConfigValues();
        // Gives Critical glyphs z = -3.1 and Skill glyphs z = -6.1, while the other types keep
        // -0.1.
        _zPos = _type == Type.Critical ? _zPos - 3f :
                _type == Type.Skill ? _zPos - 6f : _zPos;

        _searchIndex = 0;
        MeshRenderer meshRenderer = GetComponent<MeshRenderer>();
        meshRenderer.sortingLayerName = "UI";

        // Critical loads the font_02 sheet and every other type loads font_01; the sprites' load
        // order decides each glyph's index in _uvps.
        Sprite[] sprites = Resources.LoadAll<Sprite>(_type == Type.Critical ? "font_02" : "font_01");
        _fontCount = sprites.Length;

        _mf         = GetComponent<MeshFilter>();
        _mesh       = _mf.mesh;
        _uvps       = new UVPositon[_fontCount];
        for( int i = 0, imax = _uvps.Length; i < imax; i++ ) {
            Rect rt = sprites[i].rect;
            // E.g. a rect at x=64, y=0 that is 32 px wide and 64 px tall gives (0.125, 0, 0.1875,
            // 0.125).
            _uvps[i] = new UVPositon( rt.x / kImageSize, rt.y / kImageSize, (rt.x + rt.width) / kImageSize, (rt.y + rt.height) / kImageSize);
        }
        _texts = new ImageFont[_textCount];
        for( int i = 0, imax = _texts.Length; i < imax; i++ ) {
            _texts[i] = new ImageFont();
            _texts[i].Index = i;
        }
        // Four vertices per slot; every slot starts at _defaultPos with width 1.
        _vertices  = new Vector3[_textCount * 4];
        for( int i = 0, imax = _vertices.Length; i < imax; i+=4 ) {
            SetVertice(i/4);
        }
        _triangles = new int[_textCount * 6];
        // Two triangles per quad, (0,2,3) and (3,1,0), using the corner order written by
        // SetVertice.
        for( int i = 0, imax = _triangles.Length; i < imax; i+=6 ) {
            int offset = i/6*4;
            _triangles[i]   = offset + 0;//left-down
            _triangles[i+1] = offset + 2;//right-up
            _triangles[i+2] = offset + 3;
            _triangles[i+3] = offset + 3;
            _triangles[i+4] = offset + 1;
            _triangles[i+5] = offset + 0;
        }
        _uvs = new Vector2[_textCount * 4];
        for( int i = 0, imax = _uvs.Length; i < imax; i+=4 ) {
            // The loop variable is a vertex index. Every slot starts with the first sprite's UVs,
            // and SetUV also sets that slot's width from them.
            SetUV(i, _uvps[0]);// index 0
        }
	}
    
    void Start()
    {
        // Uploads the initial arrays and creates the all-white colour array.
        SetMesh();

        _damageClip = S.LocalDisk.Instance.OptionValue.IsDamageClip;

        // Reloads settings on E.UpdateConfigs and follows changes to the damage-clip option.
        _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.UpdateConfigs>(_ => { SetConfigValues(); })
            .Registe<E.SetOption>(e =>
            {
                if (e.Type == T.Option.OptionType.DamageClip) { _damageClip = e.Enabled; }

            });
        _gameObjectEvents.EndRegiste();

        for (int i = 0; i < _fontAnchors.Length; i++)
        {
            _fontAnchors[i] = new FontAnchor();
        }
    }

    /// <summary>
    /// Re-uploads the mesh only in frames where at least one anchor was busy.
    /// </summary>
    void Update()
    {
        bool isUpdated = false;
        for (int i = 0; i < _fontAnchors.Length; i++)
        {
            FontAnchor fontAnchor = _fontAnchors[i];
            if (!fontAnchor.IsUsing)
                continue;
            fontAnchor.Update(this);
            isUpdated = true;
        }
        if (isUpdated)
        {
            SetMesh();
        }
    }

    /// <summary>
    /// If the client data is missing, the previous values are kept.
    /// </summary>
    private void SetConfigValues()
    {
        var data = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;
        if(data != null)
        {
            _textCount = data.HUDTextCount;
            _normalFontMoveUpSpeed = data.HUDTextNormalMoveUpSpeed;
            _criticalFontMoveUpSpeed = data.HUDTextCriticalMoveUpSpeed;
            _normalFontAcceleration = data.HUDTextNormalAcceleration;
            // Derived from the acceleration assigned just above.
            _skillFontMoveUpSpeed = _normalFontAcceleration * 0.1f;
            _criticalFontAcceleration = data.HUDTextCriticalAcceleration;
            _fontMoveHorizontalSpeed = new Vector2( data.HUDTextMoveHorizontalSpeedMin, data.HUDTextMoveHorizontalSpeedMax );
            _fontWaitDuration = data.HUDTextWaitDuration;
            // Normal and Gold use the base size; the other types multiply it by the critical size
            // factor.
            _fontSize = ( _type == Type.Normal || _type == Type.Gold ) ? data.HUDTextSize : data.HUDTextSize * data.HUDTextCriticalMulSize;
            // Converts a percentage to a fraction, e.g. 60 becomes 0.6.
            _fadeTimeRate = data.HUDTextFadeTimeRate * 0.01f;
        }
    }

    private T.GameObjectEvents _gameObjectEvents;

    /// <summary>
    /// Clears the mesh first, then sets triangles and UVs after the vertices so the indices refer
    /// to the new vertex set.
    /// </summary>
    void SetMesh()
    {        
        _mesh.Clear();
        _mesh.vertices  = _vertices;
        if (colors == null)
        {
            colors = new Color[_vertices.Length];
            for (int i = 0, im = colors.Length; i < im; i++)
            {
                colors[i] = Color.white;
                colors[i].a = 1f;
            }
        }
        _mf.mesh.colors = colors;
        _mesh.triangles = _triangles;
        _mesh.uv        = _uvs;
        _mesh.RecalculateNormals();
    }
    
	/// <summary>
	/// index is a vertex index (slot * 4). Corner 0 is top-left, 1 bottom-left, 2 top-right and 3
	/// bottom-right, matching SetVertice. The width is the pixel width / 64, so a 32 px glyph gives
	/// 0.5.
	/// </summary>
	void SetUV(int index, UVPositon uvp)
	{
        _uvs[index]   = new Vector2(uvp._x0, uvp._y1);
        _uvs[index+1] = new Vector2(uvp._x0, uvp._y0);
        _uvs[index+2] = new Vector2(uvp._x1, uvp._y1);
        _uvs[index+3] = new Vector2(uvp._x1, uvp._y0);
        _texts[index/4]._width = (uvp._x1 - uvp._x0) * kImageSize / 64;
	}
    
	/// <summary>
	/// index is a slot index. The quad has a half-height of _fontSize and a half-width of _fontSize
	/// * width; e.g. fontSize 0.5 with width 0.5 gives a quad 0.5 wide and 1 tall.
	/// </summary>
	void SetVertice(int index)
	{
		Vector3 center = _texts[index]._position;
		float   width  = _texts[index]._width;
		_vertices[index*4+0] = new Vector3( center.x - (_fontSize * width), center.y + _fontSize, center.z);
		_vertices[index*4+1] = new Vector3( center.x - (_fontSize * width), center.y - _fontSize, center.z);
		_vertices[index*4+2] = new Vector3( center.x + (_fontSize * width), center.y + _fontSize, center.z);
		_vertices[index*4+3] = new Vector3( center.x + (_fontSize * width), center.y - _fontSize, center.z);
	}
	/// <summary>
	/// Changes only alpha and leaves RGB as it is.
	/// </summary>
	private void SetColors(int index, float alpha)
	{
	    colors[index*4 + 0].a = alpha;
	    colors[index*4 + 1].a = alpha;
	    colors[index*4 + 2].a = alpha;
	    colors[index*4 + 3].a = alpha;
	}

    #region Damage Manipulations Public Functions
    /// <summary>
    /// Shortens num and length and returns a suffix, or '0' for none. E.g. 1234567890 (10 digits)
    /// becomes 1234 with length 4 and 'M'; 7 to 9 digits use 'K', and 13 or more use 'B'.
    /// </summary>
    char DamageRank(ref long num, ref int length)
    {
        if (length > 12)
        {
            length = length - 9;
            num = num / 1000000000L;
            return 'B';
        }
        if(length > 9)
        {
            length = length - 6;
            num = num / 1000000L;
            return 'M';
        }
        if(length > 6)
        {
            length = length - 3;
            num = num / 1000L;
            return 'K';
        }
        return '0';
    }
	/// <summary>
	/// Uses the first free anchor and does nothing if all 32 are busy. A value of 0 is drawn as one
	/// digit.
	/// </summary>
	public void ViewMessage(long num, Vector3 position, ViewMessageKind kind)
	{
	    // Search Unused Anchor
	    int unusedAnchorIndex = -1;
	    for( int i = 0; i < _fontAnchors.Length; i++ ) {
	        FontAnchor fontAnchor = _fontAnchors[i];
	        if( fontAnchor.IsUsing == false ) {
	            unusedAnchorIndex = i;
	            break;
	        }
	    }
	    if( unusedAnchorIndex == -1 ) {
            // Can't use FontAnchor
	        return;
	    }
	    
        // Number length
        
        int length = num == 0 ? 1 : Utl.Number.NumberLength(num);

        char rank = '0';
        if(_damageClip)
            rank = DamageRank(ref num, ref length);
        
		if( length <= 0 )  return;
        
	    _fontAnchors[unusedAnchorIndex]._wp = position;
        // Passes digit positions from length down to 1, one glyph per position.
        for( int i = 0; i < length; i++ ) {
            // Beginning of Digit
            int pos = length - (i);
            UVPositon uvpos = GetUVPositionNumber( Utl.Number.NPositionNumber(num, pos) );
            if( uvpos == null ) return;
            
            int imageFontIndex = GetUnActiveImageFontIndex();
            // Returns -1 when every slot in the pool is active.
            if (imageFontIndex == -1) return;
            
            SetUV(imageFontIndex * 4, uvpos);
            _texts[ imageFontIndex ].Init();
            
            _fontAnchors[unusedAnchorIndex].AddNum(_texts[imageFontIndex], imageFontIndex); // Save Present status IsActive
        }
        
        // The rank suffix glyph is appended after the digits.
        if (rank != '0')
        {
            UVPositon uvpos = GetUVPositionAlphabet(rank);
            if (uvpos == null) return;

            int imageFontIndex = GetUnActiveImageFontIndex();
            if (imageFontIndex == -1) return;

            SetUV(imageFontIndex * 4, uvpos);
            _texts[imageFontIndex].Init();

            _fontAnchors[unusedAnchorIndex].AddNum(_texts[imageFontIndex], imageFontIndex); // Save Present status IsActive

        }

        // Send Out Finally
        _fontAnchors[unusedAnchorIndex].AddFinal(this, _fontSize, _zPos, kind);
	}
    
	/// <summary>
	/// A null or empty string shows nothing.
	/// </summary>
	public void ViewMessage(string str, Vector3 position, ViewMessageKind kind)
	{
	    // Search Unused Anchor
	    int unusedAnchorIndex = -1;
	    for( int i = 0; i < _fontAnchors.Length; i++ ) {
	        FontAnchor fontAnchor = _fontAnchors[i];
	        if( fontAnchor.IsUsing == false ) {
	            unusedAnchorIndex = i;
	            break;
	        }
	    }
	    if( unusedAnchorIndex == -1 ) {
            // Can't use FontAnchor
	        return;
	    }

        int length = (str == null) ? 0 : str.Length;
		if( length <= 0 )  return;        
        
	    _fontAnchors[unusedAnchorIndex]._wp = position;
        for( int i = 0; i < length; i++ ) {
            // Beginning of Digit
            UVPositon uvpos = null;
            // Subtracting the code of '0' maps the characters '0' to '9' onto 0 to 9; anything
            // else falls outside that range.
            int pos = str[i] - 48;// Change abbreviation, '48' is character code of 0
            // Characters that are not digits go to the alphabet lookup. Lower case maps to its capital,
            // ',', '.' and '?' to their own glyphs, and any other character wraps by % 26 to some letter and does not fail.
            if( pos < 0 || pos > 9 ) {
                if( str[i] == '!' ) {
                    uvpos = GetUVPositionExclamation();
                } else {
                    uvpos = GetUVPositionAlphabet(str[i]);
                }
            } else {
                uvpos = GetUVPositionNumber( pos );
            }
            if( uvpos == null ) return;
            
            int imageFontIndex = GetUnActiveImageFontIndex();
            if( imageFontIndex == -1 ) return;
            
            SetUV(imageFontIndex*4, uvpos);
            _texts[ imageFontIndex ].Init();
            
            _fontAnchors[unusedAnchorIndex].AddNum(_texts[ imageFontIndex ], imageFontIndex); // Save Present status IsActive
        }
        // Send Out Finally
        _fontAnchors[unusedAnchorIndex].AddFinal(this, _fontSize, _zPos, kind);
	}
    #endregion

    #region GetUVPositionFunctions
    /// <summary>
    /// c % 10 keeps c between 0 and 9 when it is not negative; e.g. 7 reads _uvps[26 + 7].
    /// </summary>
    UVPositon GetUVPositionNumber( int c )
    {
        if( gUVPositionNumberStartIndex == -1 ) {
            for( int i = 0, imax = _format.Length; i < imax; i++ ) {
                if( _format[i] == '0' )
                    gUVPositionNumberStartIndex = i;
            }
        }
        return _uvps[gUVPositionNumberStartIndex + (c % 10)];
    }
    
    UVPositon GetUVPositionAlphabet( char c )
	{
        if( gUVPositionAStartIndex == -1 ) {
            for( int i = 0, imax = _format.Length; i < imax; i++ ) {
                if( _format[i] == 'A' )
                    gUVPositionAStartIndex = i;
            }
        }
        // Any character whose capital is in _format uses its own glyph; e.g. 'k' becomes 'K' at
        // index 10.
        int pos = _format.IndexOf( char.ToUpperInvariant(c) );// ',', '.' and '?' have their own glyphs
        if( pos >= 0 ) return _uvps[pos];
        pos = char.ToUpperInvariant(c) - 65;// Change abbreviation, '65' is character code of 'A'
        // E.g. '#' (35) gives 35 - 65 = -30; -30 % 26 is -4, and (-4 + 26) % 26 = 22, so it uses
        // 'W'.
        return _uvps[gUVPositionAStartIndex + ((pos % 26 + 26) % 26)];// A~Z -> 26
	}
    
    UVPositon GetUVPositionExclamation()
    {
        if( gUVPositionExclamationIndex == -1 ) {
            for( int i = 0, imax = _format.Length; i < imax; i++ ) {
                if( _format[i] == '!' )
                    gUVPositionExclamationIndex = i;
            }
        }
        return _uvps[gUVPositionExclamationIndex];
    }
    
    /// <summary>
    /// Returns null for every input.
    /// </summary>
    UVPositon GetUVPositionEtc( char c )
    {
        return null;
    }
    #endregion
    
    #region Get Component Functions
    /// <summary>
    /// Checks each slot once, starting at the cursor and wrapping around, and leaves the cursor on
    /// the slot it returns. E.g. with 4 slots, the cursor at 2 and slots 2 and 3 active, it checks
    /// 2, then 3, then wraps and returns 0.
    /// </summary>
    int GetUnActiveImageFontIndex()
    {
    	for( int i = 0; i < _texts.Length; i++ )
    	{
    		if( ! _texts[_searchIndex]._isActive )
    			return _searchIndex;
    		
			if( _searchIndex < _texts.Length-1 )
				_searchIndex++;
			else
				_searchIndex = 0;
    	}
    	return -1;
    }
    #endregion
}
