/*
 * Loads localized main-popup images into a UI Image, preferring a copy cached as Base64 text
 * through Api.Disk and falling back to an HTTP download. SetMainPopupSprite is the coroutine entry
 * point: it normalizes the language, tries LoadPNG when an Image is given, downloads on a miss,
 * hands the download to SaveTextureToFile and finally builds a centered sprite.
 * MainPopupSpritePathName supplies both the download file name and, without its extension, the
 * cache key. Folder, GetMainPopupSpritePathAndEnsureFolder and DeleteAllTexture work with files in
 * the persistent data folder, which the key cache does not use.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System;

namespace TORTEVIO
{
    public class TextureTextureDownload : MonoBehaviour
    {
        public enum MainKind
        {
            MainPopup,
            End
        }


        /// <summary>
        /// MainPopupPath
        /// </summary>
        public enum MainPopupKind
        {
            Discount,	// MainPoup_Discount_<Lang>.png
            Valradex,	// MainPoup_Valradex_<Lang>.png
            Nazar,	// MainPoup_Nazar_<Lang>.png
            Olivier,	// MainPoup_Olivier_<Lang>.png
            Senagel,	// MainPoup_Senagel_<Lang>.png
            SessionMain,	// MainPoup_SessionMain_<Lang>_<###>.png
            SessionSub,	// MainPoup_SessionSub_<Lang>_<###>.png
            Novice,  //신규 닉네임
        }

        /// <summary>
        /// SetMainPopupSprite takes its target as a parameter and does not read this field.
        /// </summary>
        public Image Image;

        /// <summary>
        /// Builds MainPoup_&lt;kind&gt;_&lt;lang&gt;.png; only SessionMain and SessionSub add the
        /// session as at least three digits, so SessionMain, US, 7 gives
        /// MainPoup_SessionMain_US_007.png and session 1234 gives _1234.
        /// </summary>
        public static string MainPopupSpritePathName(MainPopupKind mainPapupKind, global::T.Option.SupportLanguge lang, int session)
        {
            string pathString = string.Format("MainPoup_{0}_{1}", mainPapupKind.ToString(), lang.ToString());

            if (mainPapupKind == MainPopupKind.SessionMain || mainPapupKind == MainPopupKind.SessionSub)
            {
                pathString += "_" + session.ToString("D3");
            }

            pathString += ".png";

            return pathString;
        }

        /// <summary>
        /// Always returns Application.persistentDataPath followed by a slash, so callers can append
        /// a file name directly.
        /// </summary>
        public static string Folder()
        {
            string folder = Application.dataPath;

            //ios, 안드로이드 경로 지정
            folder = Application.persistentDataPath;

            folder = folder + "/";

            return folder;
        }

        public static string GetMainPopupSpritePathAndEnsureFolder(MainPopupKind mainPapupKind, global::T.Option.SupportLanguge lang, int session)
        {
            string sFolder = Folder();
            if (!Directory.Exists(sFolder))
            {
                //존재하지 않는다면 폴더 생성
                Directory.CreateDirectory(sFolder);
            }

            // The folder already ends in a slash, so plain concatenation forms a valid path.
            string sPathName = MainPopupSpritePathName(mainPapupKind, lang, session);
            string sPathNameAll = sFolder + sPathName;
            return sPathNameAll;
        }


        //다운로드되어있는 파일 모두 지운다. 테스트코드 파일에 필요
        public static void DeleteAllTexture()
        {
            string folder = Folder();

            try
            {
                //디렉토리 파일들 다 지운다
                DirectoryInfo di = new DirectoryInfo(folder);
                // Deletes only the files directly in the folder, not subfolders, and leaves the
                // Api.Disk cache untouched; any I/O error is passed on to the caller.
                foreach (FileInfo file in di.GetFiles())
                {
                    file.Delete();
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }


        /// <summary>
        /// 텍스처2D -> Png 로 저장
        /// </summary>
        private static void SaveTextureToFile(Texture2D texture, MainPopupKind mainPapupKind, global::T.Option.SupportLanguge lang, int session)
        {
            // The cache stores the PNG as Base64 text under the file name without its extension.
            byte[] bytesPng = texture.EncodeToPNG();
            string base64Str = Convert.ToBase64String(bytesPng);
            string key = System.IO.Path.GetFileNameWithoutExtension(MainPopupSpritePathName(mainPapupKind, lang, session));

            //128KB단위 - originSize : 135,812 byte(128KBㆍ1024 ≒ 134,217byte)
            if (!String.IsNullOrEmpty(base64Str) && base64Str.Length > 100000)
            {
                Api.Disk.SetString(key, base64Str);
            }
        }

        public static Texture2D LoadPNG(MainPopupKind mainPapupKind, global::T.Option.SupportLanguge lang, int session)
        {
            Texture2D tex = null;

            string key = System.IO.Path.GetFileNameWithoutExtension(MainPopupSpritePathName(mainPapupKind, lang, session));
            // An empty default stands for no cached copy, which leaves tex null and makes the
            // caller download.
            string base64Str = Api.Disk.GetString(key, string.Empty);

            if (!string.IsNullOrEmpty(base64Str))
            {
                try
                {
                    // Text that is not valid Base64 throws here and is reported as null, so the
                    // caller downloads a fresh copy.
                    var bytesPng = Convert.FromBase64String(base64Str);
                    //String is a corrupted

                    tex = new Texture2D(2, 2, TextureFormat.RGB24, false);
                    tex.LoadImage(bytesPng);
                }
                catch (Exception e)
                {
                    //기존 String 저장으로 업데이트시 발생할 수 있다.
                    return null;
                }
            }

            return tex;
        }

        public static System.Collections.IEnumerator SetMainPopupSprite(MainPopupKind mainPapupKind, global::T.Option.SupportLanguge lang, int session, Image image = null)
        {
            // Waits one frame before doing any work.
            yield return null;
            //영어 기본
            if (lang <= global::T.Option.SupportLanguge.None || lang >= global::T.Option.SupportLanguge.End)
            {
                lang = global::T.Option.SupportLanguge.US;
            }


            Texture2D tex = null;
            // The cache is read only when a target Image is given; calling with no Image always
            // downloads and then offers the result to the cache.
            if (image != null)
            {
                //로컬 파일 저장 및 Load
                tex = LoadPNG(mainPapupKind, lang, session);
            }

            if (tex == null)
            {
                string sName = MainPopupSpritePathName(mainPapupKind, lang, session);
                string strTextureUrl = "https://assets.example/MainPopup/" + sName;

                using (WWW www = new WWW(strTextureUrl))
                {
                    yield return www;

                    // A failed download ends the coroutine and leaves the Image's current sprite
                    // in place.
                    tex = www == null ? null : www.texture;
                    if (tex == null)
                    {
                        yield break;
                    }

                    SaveTextureToFile(tex, mainPapupKind, lang, session);
                }
            }

            //UI Image의 스프라이트 설정
            if (image != null)
            {
                // The sprite covers the whole texture with its pivot at the center.
                var rect = new Rect(0, 0, tex.width, tex.height);
                image.sprite = UnityEngine.Sprite.Create(tex, rect, new Vector2(0.5f, 0.5f));
            }
        }
    }
}
