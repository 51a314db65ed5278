/*
 * Static helpers that check UI controls and repair them in the editor. Each check builds a string
 * with one message per problem, and an empty string means nothing was found. ScrollStaticChectRect
 * compares two RectTransforms against the layout rules for scroll views and can correct them.
 * RequireComponentsType lists the Unity components a control must carry, based on its concrete
 * control type and its surroundings. GetManualFixError reports problems that need a hand fix, and
 * GetAutoFixError always returns an empty string.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using TORTEVIO.UI.Controls;
using EventTrigger = UnityEngine.EventSystems.EventTrigger;

using TORTEVIO.UI.CheckAndFixer;

namespace TORTEVIO.UI.CheckAndFixer
{
    public static class Control
    {
        /// <summary>
        /// Element names and serialized member names, kept as constants so that lookups by name use
        /// one spelling.
        /// </summary>
        public const string kFixedUpperItemName = "FixedUpperItem";
        public const string kFixedBottomItemName = "FixedBottomItem";
        public const string kGrowItemName = "GrowItem";
        public const string kFixedUpperItemMemberName = "_fixedUpperItem";
        public const string kFixedBottomItemMemberName = "_fixedBottomItem";
        public const string kGrowItemMemberName = "_growItem";

        /// <summary>
        /// Checks that both transforms have centered anchors and the expected pivot, that they have
        /// equal sizes, and that the destination sits at the expected local position. Each mismatch
        /// appends one line to the result. When isFix is true, the same branch also writes the
        /// correct value. Unity's Vector2 and Vector3 equality is approximate, so tiny float drift
        /// does not count as a mismatch.
        /// </summary>
        static string ScrollStaticChectRect(RectTransform srcTransfrom, RectTransform destTransform, bool isContent, bool isFix)
        {
            string result = string.Empty;
            var kMiddlePivotVector = Vector2.one * 0.5f;
            var topLefPivotVector = new Vector2(0.5f, 1f);

            // A null transform stops the method with a single message, so none of the other checks
            // run for that call.
            if (srcTransfrom == null)
            {
                result += string.Format("{0}은 RectTransform이 아니다\n", "srcTransfrom");
                return result;
            }
            if (destTransform == null)
            {
                result += string.Format("{0}은 RectTransform이 아니다\n", "destTransform");
                return result;
            }

            // A content rect is pivoted at its top center (0.5, 1), and every other rect is
            // pivoted at its center (0.5, 0.5). Anchors must be centered in both cases.
            var checkPivotVector = kMiddlePivotVector;
            if (isContent == true)
            {
                checkPivotVector = topLefPivotVector;
            }

            if (srcTransfrom.anchorMin != kMiddlePivotVector || srcTransfrom.anchorMax != kMiddlePivotVector || srcTransfrom.pivot != checkPivotVector)
            {
                result += string.Format("{0}은 잘못된 RectTransform값을 가지고 있다\n",
                    srcTransfrom.name
                    );

                if (isFix)
                {
                    srcTransfrom.anchorMin = kMiddlePivotVector;
                    srcTransfrom.anchorMax = kMiddlePivotVector;
                    srcTransfrom.pivot = checkPivotVector;
                }
            }

            if (destTransform.anchorMin != kMiddlePivotVector ||
                destTransform.anchorMax != kMiddlePivotVector ||
                destTransform.pivot != checkPivotVector)
            {
                result += string.Format("{0}은 잘못된 RectTransform값을 가지고 있다\n",
                                        destTransform.name
                                        );

                if (isFix)
                {
                    destTransform.anchorMin = kMiddlePivotVector;
                    destTransform.anchorMax = kMiddlePivotVector;
                    destTransform.pivot = checkPivotVector;
                }
            }


            // The size fix runs before the position check, so the expected content position below
            // uses the corrected height.
            if (srcTransfrom.sizeDelta != destTransform.sizeDelta)
            {
                result += string.Format("{0}의 크기는 {1}과 같아야 한다.\n"
                    , destTransform.name
                    , srcTransfrom.name);

                if (isFix)
                {
                    destTransform.sizeDelta = srcTransfrom.sizeDelta; ;
                }
            }

            // A non-content rect must sit at the origin. For content, with a corrected height of
            // 400, the expected position is (0, 200, 0): the top pivot sits 200 above the centered
            // anchor, so the rect spans -200 to 200.
            Vector3 needPosition = Vector3.zero;
            if (isContent == true)
            {
                needPosition = new Vector3(0, destTransform.sizeDelta.y * 0.5f, 0);
            }
            if (destTransform.localPosition != needPosition)
            {
                result += string.Format("{0}의 위치는 {1}이어야 한다.\n", destTransform.name, needPosition);
                if (isFix)
                {
                    destTransform.localPosition = needPosition;
                }
            }
            return result;
        }
        public class ScrollReplacer : MonoBehaviour
        {
            public GameObject ParantObject;
            public System.Type AddType;
            public bool IsAdd;
        }

        /// <summary>
        /// Builds the required component types for one control. RectTransform is always first, then
        /// each control-kind test adds its entries to the same list. The tests are independent and
        /// nothing is deduplicated.
        /// </summary>
        public static List<System.Type> RequireComponentsType(IControl control)
        {
            List<System.Type> resultList = new List<System.Type>()
            {
                 typeof(RectTransform),
            };
            // A panel needs a LayoutElement only when its direct parent has an
            // SIContentSizeFitter. A panel at the root adds nothing here.
            var scrollItemControl = control as SIPanelControl;

            if (scrollItemControl != null)
            {
                Transform parent = scrollItemControl.transform.parent;
                if (parent != null)
                {
                    var contentSizeFitter = parent.gameObject.GetComponent<SIContentSizeFitter>();

                    if (contentSizeFitter != null)
                    {
                        resultList.Add(typeof(LayoutElement));
                    }
                }
            }

            var textControl = control as SITextControl;
            if (textControl != null)
            {
                resultList.Add(typeof(UnityEngine.UI.Text));
                resultList.Add(typeof(CanvasRenderer));
                // A ContentSizeFitter is listed only when the text already has one, so an existing
                // fitter counts as required instead of being demanded on every text.
                var cf = control.GetComponent<ContentSizeFitter>();
                if (cf != null)
                {
                    resultList.Add(typeof(ContentSizeFitter));
                }
            }

            var scrollControl = control as ScrollControl;
            if (scrollControl != null)
            {
                resultList.Add(typeof(ScrollRect));

            }

            var siimageControl = control as SIImageControl;

            if (siimageControl != null)
            {
                resultList.Add(typeof(Image));
                resultList.Add(typeof(CanvasRenderer));

                // Mask follows the same rule: it is required only when it is already present.
                var mask = control.GetComponent<Mask>();

                if (mask != null)
                {
                    resultList.Add(typeof(Mask));
                }
            }

            var contentSizeFitterControl = control as SIContentSizeFitter;
            if (contentSizeFitterControl != null)
            {
                // The layout group matches the fitter's direction. Any other direction adds only
                // the ContentSizeFitter.
                if (contentSizeFitterControl.Direction == SIContentSizeFitter.DirectionKind.Horizontal)
                {
                    resultList.Add(typeof(HorizontalLayoutGroup));
                }
                else if (contentSizeFitterControl.Direction == SIContentSizeFitter.DirectionKind.Vertical)
                {
                    resultList.Add(typeof(VerticalLayoutGroup));
                }
                resultList.Add(typeof(ContentSizeFitter));
            }

            SIButtonControl buttonControl = control as SIButtonControl;

            if (buttonControl != null)
            {
                resultList.Add(typeof(Button));

                // Only the Click_Press ability needs an EventTrigger in addition to the Button.
                if (buttonControl.ButtonAbility == TORTEVIO.UI.K.ButtonAbility.Click_Press)
                {
                    resultList.Add(typeof(EventTrigger));
                }
            }

            var sliderControl = control as SISliderControl;

            if (sliderControl != null)
            {
                resultList.Add(typeof(Slider));
            }

            var inputControl = control as SIInputFieldControl;

            if (inputControl != null)
            {
                resultList.Add(typeof(InputField));
            }

            return resultList;
        }

        /// <summary>
        /// Collects problems that the code does not repair: a missing UIGroup, an image without a
        /// sprite, and button transition or sprite-state settings that do not match.
        /// </summary>
        public static string GetManualFixError(IControl control)
        {
            string result = string.Empty;

            if (control.UIGroup == null)
            {
                result += string.Format("{0}는 UIGroup의 자식이 아니다.\n", control.gameObject.name);
            }

            // IsAssignableFrom also matches subclasses, so derived image and button controls get
            // the same checks.
            if (typeof(SIImageControl).IsAssignableFrom(control.GetType()))
            {
                var imageControl = (SIImageControl)control;

                if (imageControl.Image != null)
                {
                    if (imageControl.Image.sprite == null)
                    {
                        result += "Sprite를 Source Image에 존재해야 한다.\n";
                    }
                }
            }


            if (typeof(SIButtonControl).IsAssignableFrom(control.GetType()))
            {
                var buttonControl = (SIButtonControl)control;


                // This message is added whether or not the Button and Image components exist.
                if (buttonControl.ButtonTransition == TORTEVIO.UI.K.ButtonTransition.None)
                {
                    result += "ButtonTransition 값을 선택해야 한다.";
                }

                if (buttonControl.Button != null)
                {
                    // The target-graphic and sprite-state checks run only when both a Button and
                    // an Image sprite are present.
                    if (buttonControl.Image != null && buttonControl.Image.sprite != null)
                    {
                        if (buttonControl.Button.targetGraphic == null)
                        {
                            result += "unity ui 컴포넌트의 targetGraphic값이 존재하지 않는다." ;
                        }

                        // For SpriteSwap, the highlighted and disabled sprites must equal the
                        // image sprite and the pressed sprite must differ from it. Because of the
                        // else-if chain, each call reports only the first of these that fails.
                        if (buttonControl.ButtonTransition == TORTEVIO.UI.K.ButtonTransition.SpriteSwap)
                        {
                            if (buttonControl.Image.sprite != buttonControl.Button.spriteState.highlightedSprite)
                            {
                                result += "unity ui 컴포넌트의 highlightedSprite는 image source image와 값이 일치해야 한다.";
                            }
                            else if (buttonControl.Image.sprite != buttonControl.Button.spriteState.disabledSprite)
                            {
                                result += "unity ui 컴포넌트의 disabledSprite는 image source image와 값이 일치해야 한다.";
                            }
                            else if (buttonControl.Image.sprite == buttonControl.Button.spriteState.pressedSprite)
                            {
                                result += "unity ui 컴포넌트의 pressedSprite는 image source image와 값이 달라야 한다.";
                            }
                        }
                    }
                }
            }

            return result;
        }

        public static string GetAutoFixError(IControl control, bool isFix)
        {
            string result = string.Empty;

            return result;
        }
    }
} 
