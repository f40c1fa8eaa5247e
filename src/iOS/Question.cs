/*
 * Wraps native iOS functions, linked into the app through DllImport("__Internal"), that open,
 * close and query a web view showing question pages bundled in the streaming assets folder.
 * OpenQuestionView checks both string arguments first. On iPhone it then passes the bundled folder
 * path, the two strings and four edge offsets to the native opener; other platforms only log and
 * get false. CloseQuestionView and IsQuestionViewOpen likewise reach native code only on iPhone.
 * The only shared state is the folder path, computed once when the class is first used.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace BackEnd.Support.iOS
{
    public static class Question
    {
        private const string folderPath = "/GalriRex/QuestionHtml/";
        /// <summary>
        /// Built once from the platform's streaming assets path plus the constant folder, so the
        /// native side receives an absolute path ending in a slash.
        /// </summary>
        private static string filePath = Application.streamingAssetsPath + folderPath;

        /// <summary>
        /// These are bound to symbols linked into the iOS player binary, so the wrappers below
        /// guard most calls with a platform check before invoking them.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void OpenWebViewForIOS(string path, string gameId, string indate, int left, int top, int right, int bottom);

        [DllImport("__Internal")]
        private static extern void CloseWebViewForIOS();

        [DllImport("__Internal")]
        private static extern bool IsWebViewOpenForIOS();

        [DllImport("__Internal")]
        private static extern bool IsSdkVersionPossibleForIOS();

        /// <summary>
        /// 문의하기 뷰를 엽니다.
        /// </summary>
        /// <param name="myInDate">유저의 inDate</param>
        public static bool OpenQuestionView(string questionAuthorize, string myInDate, int left = 0, int top = 0, int right = 0, int bottom = 0)
        {
            // Returns true only after the native opener has been called on iPhone. Any null or
            // empty argument, any other platform, or a thrown exception logs and yields false. The
            // four offsets default to zero and are forwarded unchanged.
            try
            {
                // Null and empty are both rejected, but a whitespace-only string passes.
                if (questionAuthorize == null || questionAuthorize.Equals(string.Empty))
                {
                    Debug.LogError("questionAuthorize is empty or bad value");
                    return false;
                }
                else if (myInDate == null || myInDate.Equals(string.Empty))
                {
                    Debug.LogError("myInDate is empty or bad value");
                    return false;
                }

                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    // The native version check is consulted before opening.
                    if (!IsSdkVersionPossible())
                    {
                        Debug.LogError("Android SDK Version is not support. BackendQuestionView is support from iOS8.0+");
                    }

                    OpenWebViewForIOS(filePath, questionAuthorize, myInDate, left, top, right, bottom);

                    return true;
                }
                else if (Application.platform == RuntimePlatform.Android)
                {
                    Debug.LogError("platform is different. Change to Change to BackEnd.Support.Android.Question.OpenQuestionView()");
                    return false;
                }
                else
                {
                    Debug.LogError("Backend Question do not support [" + Application.platform + "]");
                }

                return false;
            }
            catch (Exception ex)
            {
                // Exceptions, including any raised by the native call, are logged with a
                // platform-specific prefix and turned into false instead of propagating to the
                // caller.
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    Debug.LogError("IOS Error : Exception : " + ex);
                }
                else
                {
                    Debug.LogError("Backend Question Platform Error : Exception : " + ex);
                }

                return false;
            }
        }

        /// <summary>
        /// 문의하기 뷰를 닫습니다.
        /// </summary>
        public static void CloseQuestionView()
        {
            try
            {
                // Only iPhone reaches native code; every other platform logs and returns without
                // effect.
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    CloseWebViewForIOS();
                }
                else if (Application.platform == RuntimePlatform.Android)
                {
                    Debug.LogError("platform is different. Change to Change to BackEnd.Support.Android.Question.OpenQuestionView()");
                    return;
                }
                else
                {
                    Debug.LogError("Backend Question do not support [" + Application.platform + "]");
                    return;
                }
            }
            catch (Exception ex)
            {
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    Debug.LogError("IOS Error : Exception : " + ex);
                }
                else
                {
                    Debug.LogError("Backend Question Platform Error : Exception : " + ex);
                }
            }
        }

        /// <summary>
        /// 문의하기 창이 열려있는지 확인합니다.
        /// </summary>
        public static bool IsQuestionViewOpen()
        {
            // Off iPhone the view is reported as closed, without calling native code.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return IsWebViewOpenForIOS();
            }

            return false;
        }

        /// <summary>
        /// 플랫폼이 IOS이고, IOS 버전이 8 이상인지 체크합니다.
        /// </summary>
        public static bool IsSdkVersionPossible()
        {
            // The result comes straight from the native side.
            return IsSdkVersionPossibleForIOS();
        }
    }
}
