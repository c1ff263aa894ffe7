/*
 * Tests check that each wrapper's CurrentApplication has the expected type, that SetVisible drives
 * Visible, and that Version mirrors the running application. They also check that Quit and Dispose
 * call the application's quit, with each expected to throw ArgumentException afterwards.
 */
using System;
using DordaTra.uOffice;
using Xunit;

namespace DordaTra.Tests
{
    public class ApplicationTests
    {
        /// <summary>
        /// Each row pairs a factory that builds a wrapper and returns its CurrentApplication with
        /// the exact type that object must have; the wrappers are never disposed.
        /// </summary>
        public static TheoryData<Func<object>, Type> Starts = new TheoryData<Func<object>, Type>
        {
            { () => new ExcelApplication().CurrentApplication, typeof(global::Microsoft.Office.Interop.Excel.StandInApplication) },
            { () => new WordApplication().CurrentApplication, typeof(global::Microsoft.Office.Interop.Word.StandInApplication) },
            { () => new AccessApplication().CurrentApplication, typeof(global::Microsoft.Office.Interop.Access.StandInApplication) },
        };

        [Theory]
        [MemberData(nameof(Starts))]
        public void StartCreatesTheApplicationItsResourceNames(Func<object> start, Type standIn)
        {
            // IsType demands the exact type, so even a subclass of the expected type fails.
            Assert.IsType(standIn, start());
        }

        [Fact]
        public void SetVisibleShowsAndHidesTheApplication()
        {
            ExcelApplication excel = new ExcelApplication();

            excel.SetVisible(true);
            Assert.True(excel.CurrentApplication.Visible);
            // Hiding after showing proves that false is passed through, not only true.
            excel.SetVisible(false);
            Assert.False(excel.CurrentApplication.Visible);
        }

        [Fact]
        public void VersionIsTheRunningApplicationsVersion()
        {
            WordApplication word = new WordApplication();

            Assert.Equal(word.CurrentApplication.Version, word.Version);
            // NotEmpty rules out both sides being empty, which the equality alone would accept.
            Assert.NotEmpty(word.Version);
        }

        // Marshal.ReleaseComObject refuses the managed stand-in, so Quit stops at the release.
        [Fact]
        public void QuitQuitsTheApplicationThenReleasesIt()
        {
            WordApplication word = new WordApplication();

            Assert.Throws<ArgumentException>(() => word.Quit());
            Assert.True(((global::Microsoft.Office.Interop.Word.StandInApplication)word.CurrentApplication).QuitCalled);
            word.Dispose(); // quit already, so Dispose does not quit and release again
        }

        [Fact]
        public void DisposeQuitsTheApplication()
        {
            AccessApplication access = new AccessApplication();

            // Leaving the using block calls Dispose, which quits and then throws during the
            // release, so the exception escapes the block.
            Assert.Throws<ArgumentException>(() =>
            {
                using (access)
                {
                }
            });
            // QuitCalled shows the quit ran before the release threw.
            Assert.True(((global::Microsoft.Office.Interop.Access.StandInApplication)access.CurrentApplication).QuitCalled);
        }
    }
}
