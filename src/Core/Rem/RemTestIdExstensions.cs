/*
 * Extension methods that classify REM test ids. They map gain tests to their response tests, tell
 * gain-type tests from response-type tests, and flag the tests that depend on REUR.
 */
using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.Rem
{
    public static class RemTestIdExstensions
    {
        /// <summary>
        /// Only REUG and REAG are mapped here. REOG and every other id come back unchanged, unlike
        /// ToDataSetId, which also maps REOG to REOR.
        /// </summary>
        public static TestId BaseRemTestId(this TestId testId)
        {
            switch (testId)
            {
                case TestId.REUG:
                    return TestId.REUR;
                case TestId.REAG:
                    return TestId.REAR;
            }
            return testId;
        }

        /// <summary>
        /// REIG counts as a gain test here, even though BaseRemTestId returns it unchanged.
        /// </summary>
        public static bool IsRExG(this TestId testId)
        {
            switch (testId)
            {
                case TestId.REUG:
                case TestId.REIG:
                case TestId.REAG:
                case TestId.REOG:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsRExR(this TestId testId)
        {
            switch (testId)
            {
                case TestId.REUR:
                case TestId.REAR:
                case TestId.REOR:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// REIG is the only id that returns true.
        /// </summary>
        public static bool RequireReur(this TestId testId)
        {
            switch (testId)
            {
                case TestId.REIG:
                    return true;
            }
            return false;
        }
    }
}
