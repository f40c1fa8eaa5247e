using System;
using BackEnd.Support.iOS;
using UnityEngine;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Plays the game's and the engine's part: questionAuthorize, myInDate and an optional platform (IPhonePlayer by default).
        /// </summary>
        public static void Main(string[] args)
        {
            // A third argument must name a RuntimePlatform member exactly, or Enum.Parse throws;
            // args[0] and args[1] are required below.
            Application.platform = args.Length > 2 ? Enum.Parse<RuntimePlatform>(args[2]) : RuntimePlatform.IPhonePlayer;

            Console.WriteLine("iOS 8+: " + Question.IsSdkVersionPossible());
            Console.WriteLine("opened: " + Question.OpenQuestionView(args[0], args[1]));
            Console.WriteLine("open: " + Question.IsQuestionViewOpen());
            Question.CloseQuestionView();
            Console.WriteLine("open after closing: " + Question.IsQuestionViewOpen());
        }
    }
}
