/*
 * Runs the function palette of an expression editor form. Each Click handler inserts a function
 * template into the expression, with '#' marking every argument still to be filled. It then calls
 * PositionFirstEditPoint, sets m_HelpTag and sends the embedded mini browser to that function's
 * anchor in the help page. Hover handlers do only the help part and leave the expression
 * untouched, so hovering over a button and clicking it show the same anchor. m_HelpTag is shared
 * form state and holds whatever the most recent handler wrote. ExpressionPreliminaryCheck rejects
 * any expression that still holds a '#' or has unequal bracket counts, so every inserted template
 * has to be filled in before an expression passes.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace WindowsFormsControlLibrary1
{
    public partial class DialogExpressionEditor : System.Windows.Forms.Form
    {
        /// <summary>
        /// The help address is m_HelpPath, then '#', then the tag, then "_mh". For "tan" that gives
        /// m_HelpPath + "#tan_mh", a fragment pointing at an anchor inside the same help page. The
        /// tag is pasted in verbatim, so its spelling and case must match the anchor name exactly.
        /// </summary>
        void OnTanHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "tan";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Only the help pane changes on hover. The tag is overwritten here, so a later handler
        /// that reads m_HelpTag sees "cos" until another hover or click replaces it.
        /// </summary>
        void OnCosHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "cos";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        #region BracketButtons

        /// <summary>
        /// Inserts an open and a close bracket together, with a '#' between them, instead of a lone
        /// '('. This keeps the round-bracket counts equal for ExpressionPreliminaryCheck, but the
        /// placeholder still has to be replaced. Unlike most click handlers here, this one leaves
        /// m_HelpTag and the browser as they were.
        /// </summary>
        private void buttonLBrkt_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("(#)");
			PositionFirstEditPoint();
        }

        /// <summary>
        /// The integral template has three '#' placeholders. ExpressionPreliminaryCheck rejects the
        /// expression until all three are replaced. In every template handler here,
        /// PositionFirstEditPoint is called only after InsertExpressionText has run.
        /// </summary>
        private void buttonIntegrate_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("integral(#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "integral";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The differential template takes two placeholders. Its tag is the same string that
        /// OnDifferentialHover uses, so clicking and hovering land on one anchor.
        /// </summary>
        private void buttonDifferential_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("differential(#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "differential";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Hover only: m_HelpTag and the page change, and the expression text is not touched.
        /// </summary>
        private void OnDifferentialHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "differential";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares the "integral" anchor with buttonIntegrate_Click.
        /// </summary>
        private void OnIntegralHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "integral";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Constants and elementary functions use lower-case tags. The random-distribution tags
        /// further down start with capitals, and each must match its anchor exactly.
        /// </summary>
        private void OnLogHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "log";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shows the "power" anchor and nothing else.
        /// </summary>
        private void OnPowerHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "power";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The tag is the single letter "e", so the fragment becomes "#e_mh".
        /// </summary>
        private void OnEHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "e";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shows the "pi" anchor and nothing else.
        /// </summary>
        private void OnPiHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "pi";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The inserted name is lower case ("random_normal"), while the help tag is capitalised
        /// ("Random_Normal"). The tag is therefore not derived from the inserted text, and the two
        /// strings have to be kept in step by hand.
        /// </summary>
        private void buttonNormal_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_normal(#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Normal";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The Weibull template has three placeholders, one more than the normal template.
        /// </summary>
        private void buttonWeibull_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_weibull(#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Weibull";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// A single placeholder. buttonQArrival_Click inserts this same text but shows a different
        /// help anchor.
        /// </summary>
        private void buttonExponential_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_exponential(#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Exponential";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The beta template has four placeholders, the most among the single-distribution buttons.
        /// The range variant below takes three.
        /// </summary>
        private void buttonBeta_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_beta(#,#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Beta";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Two placeholders. The tag matches OnErlangHover.
        /// </summary>
        private void buttonErlang_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_erlang(#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Erlang";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Two placeholders. The tag matches OnBinomialHover.
        /// </summary>
        private void buttonBinomial_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_binomial(#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Binomial";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// One placeholder. The tag matches OnPoissonHover.
        /// </summary>
        private void buttonPoisson_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_poisson(#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Poisson";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Uses "Random_Normal", the same tag as buttonNormal_Click, so both show one anchor.
        /// </summary>
        private void OnRanomNormalHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Normal";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "Random_Weibull" with buttonWeibull_Click.
        /// </summary>
        private void OnRandomWeibullHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Weibull";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "Random_Exponential" with buttonExponential_Click. It is not used for the
        /// queue-arrival button, even though that button inserts the same function.
        /// </summary>
        private void OnRandomExponentialHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Exponential";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "Random_Beta" with buttonBeta_Click.
        /// </summary>
        private void OnRandomBetaHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Beta";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnErlangHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Erlang";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnBinomialHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Binomial";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnPoissonHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Poisson";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Two placeholders. OnUniformHover uses the same tag.
        /// </summary>
        private void buttonUniform_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_uniform(#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Uniform";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnUniformHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Uniform";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The button name says trend, but the inserted function is random_brownian, with five
        /// placeholders. OnTrendHover uses the matching "Random_Brownian" tag.
        /// </summary>
        private void buttonTrend_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_brownian(#,#,#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Brownian";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Five placeholders, like the plain Brownian template. The tag matches
        /// OnTrendGeometricHover.
        /// </summary>
        private void buttonGeometricTrend_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_geometric_brownian(#,#,#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Geometric_Brownian";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Inserts exactly the same text as buttonExponential_Click, "random_exponential(#)". Only
        /// the help anchor differs: Random_Queue_Arrival instead of Random_Exponential. Changing
        /// one of these handlers does not change the other.
        /// </summary>
        private void buttonQArrival_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_exponential(#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Queue_Arrival";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The range form of the normal template has two placeholders.
        /// </summary>
        private void buttonNormalRange_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_normal_range(#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Normal_Range";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The range form of the Weibull template keeps three placeholders.
        /// </summary>
        private void buttonWeibullRange_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_weibull_range(#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Weibull_Range";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The range form of the beta template has three placeholders, one fewer than random_beta's
        /// four.
        /// </summary>
        private void buttonBetaRange_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_beta_range(#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Beta_Range";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// One placeholder. The tag matches OnNormalBestFitHover.
        /// </summary>
        private void buttonNormalBestFit_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_best_fit_normal(#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Best_Fit_Normal";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The inserted name is random_generic, but the tag is Random_Best_Fit_Generic. As
        /// elsewhere, the tag and the function text are set independently.
        /// </summary>
        private void buttonGenericBestFit_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_generic(#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Best_Fit_Generic";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The button name says probability, but the inserted function is random_value, with two
        /// placeholders, under the Random_Value tag.
        /// </summary>
        private void buttonGenericProb_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("random_value(#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "Random_Value";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares the Brownian anchor with buttonTrend_Click.
        /// </summary>
        private void OnTrendHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Brownian";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnTrendGeometricHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Geometric_Brownian";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shows the queue-arrival anchor, which buttonQArrival_Click also shows.
        /// </summary>
        private void OnQueueArrivalHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Queue_Arrival";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnNormalRangeHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Normal_Range";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Uses "Random_Weibull_Range", the same tag as buttonWeibullRange_Click.
        /// </summary>
        private void OnWeibulRangeHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Weibull_Range";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnBetaRangeHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Beta_Range";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "Random_Best_Fit_Normal" with buttonNormalBestFit_Click.
        /// </summary>
        private void OnNormalBestFitHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Best_Fit_Normal";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "Random_Best_Fit_Generic" with buttonGenericBestFit_Click.
        /// </summary>
        private void OnGenericBestFitHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Best_Fit_Generic";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "Random_Value" with buttonGenericProb_Click.
        /// </summary>
        private void OnGenericValueHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Random_Value";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        /// <summary>
        /// Makes one pass over the text, counting '#', '(', '[', ')' and ']'. It reports a failure
        /// if any '#' remains or if either bracket type has unequal open and close counts. Only
        /// counts are compared, not order, so ")(" passes the bracket test. It returns 1 after
        /// showing the errors in a modal message box, and 0 otherwise. An empty string returns 0. A
        /// null Expression throws when Length is read.
        /// </summary>
        int ExpressionPreliminaryCheck(string Expression)
        {
            // ExpLen is only the loop index, not a length.
            int ExpLen;

            int NumHashes = 0;
            int BracketOpen = 0;
            int SqBracketOpen = 0;
            int BracketClose = 0;
            int SqBracketClose = 0;
            bool ErrorsFound = false;
            // This prefix survives only when the sole problems are bracket mismatches, because the
            // '#' branch below replaces the message instead of appending to it.
            string ErrorMessage = "Preliminary check:";

            // Each character is checked against all five symbols, with no notion of quoting. A '#'
            // inside a text expression, such as the one buttonTextInsert_Click inserts, therefore
            // counts as an unfilled placeholder.
            for (ExpLen = 0; ExpLen < Expression.Length; ExpLen++)
            {
                if (Expression[ExpLen] == '#')
                {
                    NumHashes++;
                }
                if (Expression[ExpLen] == '(')
                {
                    BracketOpen++;
                }
                if (Expression[ExpLen] == '[')
                {
                    SqBracketOpen++;
                }
                if (Expression[ExpLen] == ')')
                {
                    BracketClose++;
                }
                if (Expression[ExpLen] == ']')
                {
                    SqBracketClose++;
                }
            }
            // Assignment rather than append. For "(a+#" the counts are NumHashes 1, open 1 and
            // close 0. The final message is the placeholder sentence followed directly by
            // "Unmatched ()s", and the prefix is dropped.
            if (NumHashes > 0)
            {
                ErrorMessage = "All '#' characters must be replaced with either a value or another expression. ";
                ErrorsFound = true;
            }
            // Counting catches a missing bracket but not a misplaced one: "a)+(b" has one of each
            // and passes.
            if (BracketOpen != BracketClose)
            {
                ErrorMessage += "Unmatched ()s";
                ErrorsFound = true;
            }
            // Square brackets are checked independently of round ones. "[(]" fails on the round
            // brackets only.
            if (SqBracketOpen != SqBracketClose)
            {
                ErrorMessage += "Unmatched []s";
                ErrorsFound = true;
            }
            // All failures are reported together in one box. The caller learns only pass or fail,
            // 0 or 1.
            if (ErrorsFound)
            {
                MessageBox.Show(ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return 1;
            }
            return 0;
        }

        #endregion

        #region ArrayArguments

        /// <summary>
        /// One placeholder. The tag matches OnArrayQuantityHover.
        /// </summary>
        private void buttonArrayQuant_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("array_quantity(#)");
			PositionFirstEditPoint();
            m_HelpTag = "array_quantity";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Two placeholders. The tag matches OnArrayIndexHover.
        /// </summary>
        private void buttonArrayIndex_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("array_index(#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "array_index";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        /// <summary>
        /// start_time() has no placeholder, yet PositionFirstEditPoint is still called, as for
        /// every template insert here. The handler sits in the array region but shares its
        /// "start_time" tag with OnStartTimeHover in the time region.
        /// </summary>
        private void buttonTimeFuncStart_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("start_time()");
			PositionFirstEditPoint();
            m_HelpTag = "start_time";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Inserts both square brackets around a placeholder, which keeps the square-bracket counts
        /// equal for the preliminary check. The "array_terms" tag is also used by both
        /// square-bracket hover handlers.
        /// </summary>
        private void buttonOpenSqBrkt_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("[#]");
			PositionFirstEditPoint();
            m_HelpTag = "array_terms";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// array_maximum and the following array functions each take one placeholder.
        /// </summary>
        private void buttonArrayMax_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("array_maximum(#)");
			PositionFirstEditPoint();
            m_HelpTag = "array_maximum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        /// <summary>
        /// One placeholder, under the "array_minimum" tag.
        /// </summary>
        private void buttonArrayMin_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("array_minimum(#)");
			PositionFirstEditPoint();
            m_HelpTag = "array_minimum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        /// <summary>
        /// One placeholder, under the "array_median" tag.
        /// </summary>
        private void buttonArrayMedian_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("array_median(#)");
			PositionFirstEditPoint();
            m_HelpTag = "array_median";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        /// <summary>
        /// One placeholder, under the "array_mean" tag.
        /// </summary>
        private void buttonArrayMean_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("array_mean(#)");
			PositionFirstEditPoint();
            m_HelpTag = "array_mean";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        /// <summary>
        /// The inserted name and the tag are both array_standard_deviation, although the button is
        /// called StdDev.
        /// </summary>
        private void buttonArrayStdDev_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("array_standard_deviation(#)");
			PositionFirstEditPoint();
            m_HelpTag = "array_standard_deviation";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        /// <summary>
        /// The button is called Sum, but the inserted function and tag are array_total.
        /// OnArrayTotalHover uses the same tag.
        /// </summary>
        private void buttonArraySum_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("array_total(#)");
			PositionFirstEditPoint();
            m_HelpTag = "array_total";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        /// <summary>
        /// Shows the general "array" anchor. No click handler in this file sets that tag.
        /// </summary>
        private void OnArrayHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "array_quantity" with buttonArrayQuant_Click.
        /// </summary>
        private void OnArrayQuantityHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array_quantity";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "array_index" with buttonArrayIndex_Click.
        /// </summary>
        private void OnArrayIndexHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array_index";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "array_maximum" with buttonArrayMax_Click.
        /// </summary>
        private void OnArrayMaxHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array_maximum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "array_minimum" with buttonArrayMin_Click.
        /// </summary>
        private void OnArrayMinHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array_minimum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "array_median" with buttonArrayMedian_Click.
        /// </summary>
        private void OnArrayMedianHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array_median";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "array_mean" with buttonArrayMean_Click.
        /// </summary>
        private void OnArrayMeanHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array_mean";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "array_standard_deviation" with buttonArrayStdDev_Click.
        /// </summary>
        private void OnArrayStdDevHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array_standard_deviation";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "array_total" with buttonArraySum_Click.
        /// </summary>
        private void OnArrayTotalHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array_total";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        /// <summary>
        /// Both square-bracket hovers show the same "array_terms" anchor.
        /// </summary>
        private void OnSqBrktLeftHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array_terms";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        /// <summary>
        /// Same tag as OnSqBrktLeftHover.
        /// </summary>
        private void OnSqBrktRightHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "array_terms";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        #endregion

        #region ListArguments

        /// <summary>
        /// Every list template inserts exactly four placeholders. All four must be replaced before
        /// ExpressionPreliminaryCheck passes.
        /// </summary>
        private void buttonListMax_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("list_maximum(#,#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "list_maximum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Four placeholders, under the "list_minimum" tag.
        /// </summary>
        private void buttonListMin_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("list_minimum(#,#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "list_minimum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Four placeholders, under the "list_median" tag.
        /// </summary>
        private void buttonListMedian_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("list_median(#,#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "list_median";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Four placeholders, under the "list_mean" tag.
        /// </summary>
        private void buttonListMean_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("list_mean(#,#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "list_mean";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Four placeholders. The button is called StDev, but the tag is list_standard_deviation.
        /// </summary>
        private void buttonListStDev_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("list_standard_deviation(#,#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "list_standard_deviation";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Four placeholders. Unlike the array and running families, which use "total", this list
        /// function and its tag use "sum".
        /// </summary>
        private void buttonListSum_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("list_sum(#,#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "list_sum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "list_maximum" with buttonListMax_Click.
        /// </summary>
        private void OnListMaxHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "list_maximum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Uses "list_minimum", the same tag as buttonListMin_Click.
        /// </summary>
        private void OmListMinHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "list_minimum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "list_median" with buttonListMedian_Click.
        /// </summary>
        private void OnListMedianHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "list_median";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "list_mean" with buttonListMean_Click.
        /// </summary>
        private void OnListMeanHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "list_mean";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "list_standard_deviation" with buttonListStDev_Click.
        /// </summary>
        private void OnListStdDevHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "list_standard_deviation";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "list_sum" with buttonListSum_Click.
        /// </summary>
        private void OnListSumHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "list_sum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        #endregion

        #region Statistics

        /// <summary>
        /// The end-biased templates take two placeholders, while the plain running templates below
        /// take one.
        /// </summary>
        private void buttonEBMean_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("end_biased_running_mean(#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "end_biased_running_mean";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Two placeholders. The tag matches OnEBStdDevHover.
        /// </summary>
        private void buttonEBSdDev_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("end_biased_standard_deviation(#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "end_biased_standard_deviation";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// One placeholder. The tag matches OnRunningMaxHover.
        /// </summary>
        private void buttonRunningMax_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("running_maximum(#)");
			PositionFirstEditPoint();
            m_HelpTag = "running_maximum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// One placeholder. The tag matches OnRunningMinHover.
        /// </summary>
        private void buttonRunningMin_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("running_minimum(#)");
			PositionFirstEditPoint();
            m_HelpTag = "running_minimum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// running_count() is inserted with no placeholder and adds one balanced bracket pair.
        /// </summary>
        private void buttonrunningCount_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("running_count()");
			PositionFirstEditPoint();
            m_HelpTag = "running_count";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// One placeholder. The tag matches OnRunningMeanHover.
        /// </summary>
        private void buttonRunningMean_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("running_mean(#)");
			PositionFirstEditPoint();
            m_HelpTag = "running_mean";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// One placeholder, under the running_standard_deviation tag.
        /// </summary>
        private void buttonRunningStDev_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("running_standard_deviation(#)");
			PositionFirstEditPoint();
            m_HelpTag = "running_standard_deviation";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The button is called Sum, but the inserted function and tag are running_total.
        /// </summary>
        private void buttonRunningSum_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("running_total(#)");
			PositionFirstEditPoint();
            m_HelpTag = "running_total";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "end_biased_running_mean" with buttonEBMean_Click.
        /// </summary>
        private void OnEBMeanHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "end_biased_running_mean";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "end_biased_standard_deviation" with buttonEBSdDev_Click.
        /// </summary>
        private void OnEBStdDevHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "end_biased_standard_deviation";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "running_maximum" with buttonRunningMax_Click.
        /// </summary>
        private void OnRunningMaxHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "running_maximum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "running_minimum" with buttonRunningMin_Click.
        /// </summary>
        private void OnRunningMinHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "running_minimum";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "running_count" with buttonrunningCount_Click.
        /// </summary>
        private void OnRunningCountHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "running_count";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "running_mean" with buttonRunningMean_Click.
        /// </summary>
        private void OnRunningMeanHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "running_mean";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "running_standard_deviation" with buttonRunningStDev_Click.
        /// </summary>
        private void OnRunningStdDevHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "running_standard_deviation";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "running_total" with buttonRunningSum_Click.
        /// </summary>
        private void OnRunningTotalHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "running_total";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        #endregion

        #region Time

        /// <summary>
        /// No placeholder, so the inserted text already passes the '#' test. Its one bracket pair
        /// is balanced.
        /// </summary>
        private void buttonTimeFuncElapsed_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("time_since_start()");
			PositionFirstEditPoint();
            m_HelpTag = "time_since_start";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// now() takes no arguments and is inserted complete.
        /// </summary>
        private void buttonTimeFuncNow_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("now()");
			PositionFirstEditPoint();
            m_HelpTag = "now";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Four placeholders. OnTimeSpanHover shows the same anchor.
        /// </summary>
        private void buttonTimeFuncTimeSpan_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("time_span(#,#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "time_span";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Three placeholders. OnDateHover shows the same anchor.
        /// </summary>
        private void buttonTimeFuncDate_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("date(#,#,#)");
			PositionFirstEditPoint();
            m_HelpTag = "date";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "time_since_start" with buttonTimeFuncElapsed_Click.
        /// </summary>
        private void OnTimeSinceStartHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "time_since_start";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "start_time" with buttonTimeFuncStart_Click, even though that click handler sits
        /// in the array region.
        /// </summary>
        private void OnStartTimeHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "start_time";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "now" with buttonTimeFuncNow_Click.
        /// </summary>
        private void OnNowHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "now";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnTimeSpanHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "time_span";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnDateHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "date";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shows the "convert" anchor. No click handler in this file inserts a convert template.
        /// </summary>
        private void OnConvertHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "convert";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        #endregion

        void DialogExpressionEditor_Load(System.Object sender, System.EventArgs e)
        {

        }

        #region miscButtons

        /// <summary>
        /// Wraps the placeholder in double quotes. The preliminary check counts '#' even inside
        /// quotes, so the text must still be typed over before the expression passes.
        /// </summary>
        private void buttonTextInsert_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("\"#\"");
			PositionFirstEditPoint();
            m_HelpTag = "Text_Expressions";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shares "Text_Expressions" with buttonTextInsert_Click.
        /// </summary>
        private void OnTextExpHover(System.Object sender, System.EventArgs e)
        {
            m_HelpTag = "Text_Expressions";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Inserts a bare operator with no placeholder. For that reason PositionFirstEditPoint is
        /// not called, unlike in the template handlers.
        /// </summary>
        private void buttonOr_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("|");
            m_HelpTag = "or";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");

        }

        /// <summary>
        /// Three placeholders: the condition inside the brackets and the two branches after it.
        /// Only one round-bracket pair is added, so the counts stay balanced.
        /// </summary>
        private void buttonIfElse_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText("if (#) # else #");
			PositionFirstEditPoint();
            m_HelpTag = "if_else";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Like buttonOr_Click, this inserts a single operator character with no placeholder and
        /// skips PositionFirstEditPoint.
        /// </summary>
        private void buttonGreaterThan_Click(System.Object sender, System.EventArgs e)
        {
            InsertExpressionText(">");
            m_HelpTag = "greater_than";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
        #endregion
    }
}
