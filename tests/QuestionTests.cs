/*
 * Exercises Question's static view calls by setting Application.platform before each call, because
 * that property is static and shared by every test. The tests expect the view to open on
 * IPhonePlayer with two non-empty values, and to report closed after closing or after a refused
 * open.
 */
using UnityEngine;
using Xunit;

namespace BackEnd.Support.iOS.Tests
{
    // One class: the tests share the engine's platform and the view's state, so xunit runs them one at a time.
    public class QuestionTests
    {
        [Fact]
        public void OpenAndCloseOnIPhone()
        {
            // This is set first because an earlier test may have left Android or LinuxPlayer.
            Application.platform = RuntimePlatform.IPhonePlayer;

            Assert.True(Question.OpenQuestionView("authorize", "2026-12-10T00:00:00.000Z", 1, 2, 3, 4));
            Assert.True(Question.IsQuestionViewOpen());

            Question.CloseQuestionView();
            Assert.False(Question.IsQuestionViewOpen());
        }

        [Fact]
        public void SdkVersionIsPossibleOnTheDefaultDevice()
        {
            Application.platform = RuntimePlatform.IPhonePlayer;

            Assert.True(Question.IsSdkVersionPossible());
        }

        [Theory]
        [InlineData(null, "inDate")]
        [InlineData("authorize", "")]
        public void OpenRefusesAnEmptyValue(string questionAuthorize, string myInDate)
        {
            Application.platform = RuntimePlatform.IPhonePlayer;

            // One case passes null as the first value and the other passes an empty second value,
            // and both must be refused.
            Assert.False(Question.OpenQuestionView(questionAuthorize, myInDate));
            Assert.False(Question.IsQuestionViewOpen());
        }

        [Theory]
        [InlineData(RuntimePlatform.Android)]
        [InlineData(RuntimePlatform.LinuxPlayer)]
        public void OpenFailsOffIPhone(RuntimePlatform platform)
        {
            Application.platform = platform;

            // Both values are non-empty here, so a refusal comes from the platform alone.
            Assert.False(Question.OpenQuestionView("authorize", "inDate"));
            Assert.False(Question.IsQuestionViewOpen());
        }
    }
}
