using TORTEVIO.UI.Controls;

public class ButtonControl_AutoGen : SIButtonControl
{
	public ButtonControl_AutoGen()
	{
	}
}

namespace TORTEVIO.UI.Controls
{
	public sealed class ContentSize_AutoGen : SIContentSizeFitter
	{
		public ContentSize_AutoGen()
		{
		}
	}

	public class ImageControl_AutoGen : SIImageControl
	{
		public ImageControl_AutoGen()
		{
		}
	}

	public class InputFieldControl_AutoGen : SIInputFieldControl
	{
		public InputFieldControl_AutoGen()
		{
		}
	}

	public class PanelControl_AutoGen : SIPanelControl
	{
		public PanelControl_AutoGen()
		{
		}
	}

	public class SliderControl_AutoGen : SISliderControl
	{
		public SliderControl_AutoGen()
		{
		}
	}

	public class TextControl_AutoGen : SITextControl
	{
		public TextControl_AutoGen()
		{
		}
	}
} // end namespace
