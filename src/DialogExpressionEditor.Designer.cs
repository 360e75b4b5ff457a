namespace WindowsFormsControlLibrary1
{
    partial class DialogExpressionEditor
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogExpressionEditor));
            textBoxExpression = new System.Windows.Forms.TextBox();
            panel1 = new System.Windows.Forms.Panel();
            buttonLBrkt = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            buttonPoint = new System.Windows.Forms.Button();
            buttonPlus = new System.Windows.Forms.Button();
            buttonveNext = new System.Windows.Forms.Button();
            buttonTextInsert = new System.Windows.Forms.Button();
            buttonMinus = new System.Windows.Forms.Button();
            buttonTimes = new System.Windows.Forms.Button();
            buttonDivide = new System.Windows.Forms.Button();
            buttonThree = new System.Windows.Forms.Button();
            buttonSix = new System.Windows.Forms.Button();
            buttonNine = new System.Windows.Forms.Button();
            buttonComma = new System.Windows.Forms.Button();
            buttonTwo = new System.Windows.Forms.Button();
            buttonFive = new System.Windows.Forms.Button();
            buttonEight = new System.Windows.Forms.Button();
            buttonZero = new System.Windows.Forms.Button();
            buttonOne = new System.Windows.Forms.Button();
            buttonFour = new System.Windows.Forms.Button();
            buttonSeven = new System.Windows.Forms.Button();
            textBoxCurrentVal = new System.Windows.Forms.TextBox();
            panelArrayFunctions = new System.Windows.Forms.Panel();
            button_array_match = new System.Windows.Forms.Button();
            button_array_contains = new System.Windows.Forms.Button();
            buttonEBMean = new System.Windows.Forms.Button();
            buttonRunningSum = new System.Windows.Forms.Button();
            buttonArrayIndex = new System.Windows.Forms.Button();
            buttonRunningMin = new System.Windows.Forms.Button();
            buttonRunningStDev = new System.Windows.Forms.Button();
            buttonRunningMax = new System.Windows.Forms.Button();
            buttonArraySum = new System.Windows.Forms.Button();
            buttonRunningMean = new System.Windows.Forms.Button();
            buttonArrayQuant = new System.Windows.Forms.Button();
            buttonArrayMax = new System.Windows.Forms.Button();
            buttonArrayStdDev = new System.Windows.Forms.Button();
            buttonArrayMin = new System.Windows.Forms.Button();
            buttonArrayMedian = new System.Windows.Forms.Button();
            buttonArrayMean = new System.Windows.Forms.Button();
            panelPracRandom = new System.Windows.Forms.Panel();
            buttonTrend = new System.Windows.Forms.Button();
            buttonTriangle = new System.Windows.Forms.Button();
            buttonPoisson = new System.Windows.Forms.Button();
            buttonUniform = new System.Windows.Forms.Button();
            buttonBinomial = new System.Windows.Forms.Button();
            buttonBeta = new System.Windows.Forms.Button();
            buttonErlang = new System.Windows.Forms.Button();
            buttonExponential = new System.Windows.Forms.Button();
            buttonWeibull = new System.Windows.Forms.Button();
            buttonNormal = new System.Windows.Forms.Button();
            buttonNormalRange = new System.Windows.Forms.Button();
            buttonGenericProb = new System.Windows.Forms.Button();
            buttonGenericBestFit = new System.Windows.Forms.Button();
            buttonNormalBestFit = new System.Windows.Forms.Button();
            buttonBetaRange = new System.Windows.Forms.Button();
            buttonWeibullRange = new System.Windows.Forms.Button();
            buttonGeometricTrend = new System.Windows.Forms.Button();
            panelMathsFunctions = new System.Windows.Forms.Panel();
            buttonAbs = new System.Windows.Forms.Button();
            buttonInt = new System.Windows.Forms.Button();
            buttonATan = new System.Windows.Forms.Button();
            buttonACos = new System.Windows.Forms.Button();
            buttonPi = new System.Windows.Forms.Button();
            buttonE = new System.Windows.Forms.Button();
            buttonPower = new System.Windows.Forms.Button();
            buttonDifferential = new System.Windows.Forms.Button();
            buttonLog = new System.Windows.Forms.Button();
            buttonIntegrate = new System.Windows.Forms.Button();
            buttonSin = new System.Windows.Forms.Button();
            buttonCos = new System.Windows.Forms.Button();
            buttonTan = new System.Windows.Forms.Button();
            buttonASin = new System.Windows.Forms.Button();
            panelTimeFunctions = new System.Windows.Forms.Panel();
            buttonTimeFuncThisStart = new System.Windows.Forms.Button();
            buttonTimeFuncThisTime = new System.Windows.Forms.Button();
            buttonTimeFuncElapsed = new System.Windows.Forms.Button();
            buttonTimeFuncStart = new System.Windows.Forms.Button();
            buttonTimeFuncNow = new System.Windows.Forms.Button();
            buttonTimeFuncTimeSpan = new System.Windows.Forms.Button();
            buttonTimeFuncDate = new System.Windows.Forms.Button();
            panelMiniDoc = new System.Windows.Forms.Panel();
            webBrowserMiniDoc = new System.Windows.Forms.WebBrowser();
            toolTipStd = new System.Windows.Forms.ToolTip(components);
            buttonEquals = new System.Windows.Forms.Button();
            buttonDone = new System.Windows.Forms.Button();
            buttonAttributeNames = new System.Windows.Forms.Button();
            buttonPlusAnd = new System.Windows.Forms.Button();
            buttonColon = new System.Windows.Forms.Button();
            buttonOpenSqBrkt = new System.Windows.Forms.Button();
            buttonConditional = new System.Windows.Forms.Button();
            buttonUncertainty = new System.Windows.Forms.Button();
            buttonArray = new System.Windows.Forms.Button();
            buttonDateTime = new System.Windows.Forms.Button();
            panelConditional = new System.Windows.Forms.Panel();
            buttonif = new System.Windows.Forms.Button();
            buttonNot = new System.Windows.Forms.Button();
            buttonOr = new System.Windows.Forms.Button();
            buttonAnd = new System.Windows.Forms.Button();
            buttonNotEqualTo = new System.Windows.Forms.Button();
            buttonEqualTo = new System.Windows.Forms.Button();
            buttonLessEquals = new System.Windows.Forms.Button();
            buttonGreaterEquals = new System.Windows.Forms.Button();
            buttonLessThan = new System.Windows.Forms.Button();
            buttonGreaterThan = new System.Windows.Forms.Button();
            buttonIfElse = new System.Windows.Forms.Button();
            groupBoxRefNames = new System.Windows.Forms.GroupBox();
            panelAttributes = new System.Windows.Forms.Panel();
            panelArrayButtons = new System.Windows.Forms.Panel();
            groupBoxFunctions = new System.Windows.Forms.GroupBox();
            panelMatrixFunctions = new System.Windows.Forms.Panel();
            buttonExtractR = new System.Windows.Forms.Button();
            buttonExractC = new System.Windows.Forms.Button();
            buttonDeleteC = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            buttonCols = new System.Windows.Forms.Button();
            buttonRows = new System.Windows.Forms.Button();
            buttonInsertCol = new System.Windows.Forms.Button();
            buttonInsertRow = new System.Windows.Forms.Button();
            buttontTranspose = new System.Windows.Forms.Button();
            buttonDeterminant = new System.Windows.Forms.Button();
            buttonMatrixRC = new System.Windows.Forms.Button();
            buttonInverse = new System.Windows.Forms.Button();
            buttonMatrix = new System.Windows.Forms.Button();
            buttonEigens = new System.Windows.Forms.Button();
            buttonEigenVec = new System.Windows.Forms.Button();
            button15 = new System.Windows.Forms.Button();
            buttonMatrices = new System.Windows.Forms.Button();
            panelImportExportFunctions = new System.Windows.Forms.Panel();
            buttonReadCSVMatrix = new System.Windows.Forms.Button();
            buttonWriteCSV = new System.Windows.Forms.Button();
            buttonReadCSV = new System.Windows.Forms.Button();
            buttonImportExport = new System.Windows.Forms.Button();
            buttonMaths = new System.Windows.Forms.Button();
            panelRightButtons = new System.Windows.Forms.Panel();
            button3 = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            panelArrayFunctions.SuspendLayout();
            panelPracRandom.SuspendLayout();
            panelMathsFunctions.SuspendLayout();
            panelTimeFunctions.SuspendLayout();
            panelMiniDoc.SuspendLayout();
            panelConditional.SuspendLayout();
            groupBoxRefNames.SuspendLayout();
            panelArrayButtons.SuspendLayout();
            groupBoxFunctions.SuspendLayout();
            panelMatrixFunctions.SuspendLayout();
            panelImportExportFunctions.SuspendLayout();
            panelRightButtons.SuspendLayout();
            SuspendLayout();
            // 
            // textBoxExpression
            // 
            textBoxExpression.AcceptsReturn = true;
            textBoxExpression.AcceptsTab = true;
            textBoxExpression.AllowDrop = true;
            textBoxExpression.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            textBoxExpression.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            textBoxExpression.Location = new System.Drawing.Point(17, 13);
            textBoxExpression.Margin = new System.Windows.Forms.Padding(4);
            textBoxExpression.Multiline = true;
            textBoxExpression.Name = "textBoxExpression";
            textBoxExpression.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBoxExpression.Size = new System.Drawing.Size(755, 66);
            textBoxExpression.TabIndex = 5;
            textBoxExpression.TabStop = false;
            textBoxExpression.KeyDown += textBoxExpression_KeyDown;
            textBoxExpression.KeyPress += textBoxExpression_KeyPress;
            // 
            // panel1
            // 
            panel1.Controls.Add(buttonLBrkt);
            panel1.Controls.Add(button2);
            panel1.Controls.Add(buttonPoint);
            panel1.Controls.Add(buttonPlus);
            panel1.Controls.Add(buttonveNext);
            panel1.Controls.Add(buttonTextInsert);
            panel1.Controls.Add(buttonMinus);
            panel1.Controls.Add(buttonTimes);
            panel1.Controls.Add(buttonDivide);
            panel1.Controls.Add(buttonThree);
            panel1.Controls.Add(buttonSix);
            panel1.Controls.Add(buttonNine);
            panel1.Controls.Add(buttonComma);
            panel1.Controls.Add(buttonTwo);
            panel1.Controls.Add(buttonFive);
            panel1.Controls.Add(buttonEight);
            panel1.Controls.Add(buttonZero);
            panel1.Controls.Add(buttonOne);
            panel1.Controls.Add(buttonFour);
            panel1.Controls.Add(buttonSeven);
            panel1.Location = new System.Drawing.Point(17, 131);
            panel1.Margin = new System.Windows.Forms.Padding(4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(181, 228);
            panel1.TabIndex = 18;
            // 
            // buttonLBrkt
            // 
            buttonLBrkt.BackColor = System.Drawing.SystemColors.ButtonFace;
            buttonLBrkt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonLBrkt.Location = new System.Drawing.Point(0, 185);
            buttonLBrkt.Margin = new System.Windows.Forms.Padding(0);
            buttonLBrkt.Name = "buttonLBrkt";
            buttonLBrkt.Size = new System.Drawing.Size(43, 37);
            buttonLBrkt.TabIndex = 46;
            buttonLBrkt.Text = "(.)";
            buttonLBrkt.UseVisualStyleBackColor = false;
            buttonLBrkt.Click += buttonLBrkt_Click;
            // 
            // button2
            // 
            button2.BackColor = System.Drawing.SystemColors.ButtonFace;
            button2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            button2.Image = (System.Drawing.Image)resources.GetObject("button2.Image");
            button2.Location = new System.Drawing.Point(43, 0);
            button2.Margin = new System.Windows.Forms.Padding(0);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(43, 30);
            button2.TabIndex = 135;
            toolTipStd.SetToolTip(button2, "Add a new line to the expression (this does not affect the mathematics)");
            button2.UseVisualStyleBackColor = false;
            button2.Click += button2_Click_1;
            // 
            // buttonPoint
            // 
            buttonPoint.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonPoint.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonPoint.BackgroundImage");
            buttonPoint.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonPoint.Location = new System.Drawing.Point(43, 147);
            buttonPoint.Margin = new System.Windows.Forms.Padding(0);
            buttonPoint.Name = "buttonPoint";
            buttonPoint.Size = new System.Drawing.Size(43, 37);
            buttonPoint.TabIndex = 16;
            buttonPoint.Text = ".";
            buttonPoint.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonPoint.UseVisualStyleBackColor = false;
            buttonPoint.Click += buttonPoint_Click;
            // 
            // buttonPlus
            // 
            buttonPlus.BackColor = System.Drawing.SystemColors.ButtonFace;
            buttonPlus.Image = Properties.Resources.sym_plus1;
            buttonPlus.Location = new System.Drawing.Point(128, 147);
            buttonPlus.Margin = new System.Windows.Forms.Padding(0);
            buttonPlus.Name = "buttonPlus";
            buttonPlus.Size = new System.Drawing.Size(43, 37);
            buttonPlus.TabIndex = 15;
            buttonPlus.UseVisualStyleBackColor = false;
            buttonPlus.Click += buttonPlus_Click;
            // 
            // buttonveNext
            // 
            buttonveNext.BackColor = System.Drawing.SystemColors.ButtonFace;
            buttonveNext.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonveNext.Image = (System.Drawing.Image)resources.GetObject("buttonveNext.Image");
            buttonveNext.Location = new System.Drawing.Point(0, 0);
            buttonveNext.Margin = new System.Windows.Forms.Padding(0);
            buttonveNext.Name = "buttonveNext";
            buttonveNext.Size = new System.Drawing.Size(43, 30);
            buttonveNext.TabIndex = 35;
            toolTipStd.SetToolTip(buttonveNext, "Go to to next edit position (F2)");
            buttonveNext.UseVisualStyleBackColor = false;
            buttonveNext.Click += buttonveNext_Click;
            // 
            // buttonTextInsert
            // 
            buttonTextInsert.BackColor = System.Drawing.SystemColors.ButtonFace;
            buttonTextInsert.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonTextInsert.Location = new System.Drawing.Point(43, 185);
            buttonTextInsert.Margin = new System.Windows.Forms.Padding(0);
            buttonTextInsert.Name = "buttonTextInsert";
            buttonTextInsert.Size = new System.Drawing.Size(43, 37);
            buttonTextInsert.TabIndex = 51;
            buttonTextInsert.Text = "\"\"";
            buttonTextInsert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonTextInsert.UseVisualStyleBackColor = false;
            buttonTextInsert.Click += buttonTextInsert_Click;
            buttonTextInsert.MouseHover += OnTextExpHover;
            // 
            // buttonMinus
            // 
            buttonMinus.BackColor = System.Drawing.SystemColors.ButtonFace;
            buttonMinus.Image = Properties.Resources.minus;
            buttonMinus.Location = new System.Drawing.Point(128, 110);
            buttonMinus.Margin = new System.Windows.Forms.Padding(0);
            buttonMinus.Name = "buttonMinus";
            buttonMinus.Size = new System.Drawing.Size(43, 37);
            buttonMinus.TabIndex = 14;
            buttonMinus.UseVisualStyleBackColor = false;
            buttonMinus.Click += buttonMinus_Click;
            // 
            // buttonTimes
            // 
            buttonTimes.BackColor = System.Drawing.SystemColors.ButtonFace;
            buttonTimes.Image = Properties.Resources.sym_times;
            buttonTimes.Location = new System.Drawing.Point(128, 73);
            buttonTimes.Margin = new System.Windows.Forms.Padding(0);
            buttonTimes.Name = "buttonTimes";
            buttonTimes.Size = new System.Drawing.Size(43, 37);
            buttonTimes.TabIndex = 13;
            buttonTimes.UseVisualStyleBackColor = false;
            buttonTimes.Click += buttonTimes_Click;
            // 
            // buttonDivide
            // 
            buttonDivide.BackColor = System.Drawing.SystemColors.Control;
            buttonDivide.Image = Properties.Resources.sym_divide;
            buttonDivide.Location = new System.Drawing.Point(128, 37);
            buttonDivide.Margin = new System.Windows.Forms.Padding(0);
            buttonDivide.Name = "buttonDivide";
            buttonDivide.Size = new System.Drawing.Size(43, 37);
            buttonDivide.TabIndex = 12;
            buttonDivide.UseVisualStyleBackColor = false;
            buttonDivide.Click += buttonDivide_Click;
            // 
            // buttonThree
            // 
            buttonThree.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonThree.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonThree.BackgroundImage");
            buttonThree.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonThree.Location = new System.Drawing.Point(86, 110);
            buttonThree.Margin = new System.Windows.Forms.Padding(0);
            buttonThree.Name = "buttonThree";
            buttonThree.Size = new System.Drawing.Size(43, 37);
            buttonThree.TabIndex = 10;
            buttonThree.Text = "3";
            buttonThree.UseVisualStyleBackColor = false;
            buttonThree.Click += buttonThree_Click;
            // 
            // buttonSix
            // 
            buttonSix.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonSix.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonSix.BackgroundImage");
            buttonSix.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonSix.Location = new System.Drawing.Point(86, 73);
            buttonSix.Margin = new System.Windows.Forms.Padding(0);
            buttonSix.Name = "buttonSix";
            buttonSix.Size = new System.Drawing.Size(43, 37);
            buttonSix.TabIndex = 9;
            buttonSix.Text = "6";
            buttonSix.UseVisualStyleBackColor = false;
            buttonSix.Click += buttonSix_Click;
            // 
            // buttonNine
            // 
            buttonNine.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonNine.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonNine.BackgroundImage");
            buttonNine.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonNine.Location = new System.Drawing.Point(86, 36);
            buttonNine.Margin = new System.Windows.Forms.Padding(0);
            buttonNine.Name = "buttonNine";
            buttonNine.Size = new System.Drawing.Size(43, 37);
            buttonNine.TabIndex = 8;
            buttonNine.Text = "9";
            buttonNine.UseVisualStyleBackColor = false;
            buttonNine.Click += buttonNine_Click;
            // 
            // buttonComma
            // 
            buttonComma.BackColor = System.Drawing.SystemColors.ButtonFace;
            buttonComma.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonComma.Location = new System.Drawing.Point(86, 147);
            buttonComma.Margin = new System.Windows.Forms.Padding(0);
            buttonComma.Name = "buttonComma";
            buttonComma.Size = new System.Drawing.Size(43, 37);
            buttonComma.TabIndex = 7;
            buttonComma.Text = ",";
            buttonComma.UseVisualStyleBackColor = false;
            buttonComma.Click += buttonComma_Click;
            // 
            // buttonTwo
            // 
            buttonTwo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonTwo.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonTwo.BackgroundImage");
            buttonTwo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonTwo.Location = new System.Drawing.Point(43, 110);
            buttonTwo.Margin = new System.Windows.Forms.Padding(0);
            buttonTwo.Name = "buttonTwo";
            buttonTwo.Size = new System.Drawing.Size(43, 37);
            buttonTwo.TabIndex = 6;
            buttonTwo.Text = "2";
            buttonTwo.UseVisualStyleBackColor = false;
            buttonTwo.Click += buttonTwo_Click;
            // 
            // buttonFive
            // 
            buttonFive.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonFive.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonFive.BackgroundImage");
            buttonFive.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonFive.Location = new System.Drawing.Point(43, 73);
            buttonFive.Margin = new System.Windows.Forms.Padding(0);
            buttonFive.Name = "buttonFive";
            buttonFive.Size = new System.Drawing.Size(43, 37);
            buttonFive.TabIndex = 5;
            buttonFive.Text = "5";
            buttonFive.UseVisualStyleBackColor = false;
            buttonFive.Click += buttonFive_Click;
            // 
            // buttonEight
            // 
            buttonEight.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonEight.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonEight.BackgroundImage");
            buttonEight.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonEight.Location = new System.Drawing.Point(43, 36);
            buttonEight.Margin = new System.Windows.Forms.Padding(0);
            buttonEight.Name = "buttonEight";
            buttonEight.Size = new System.Drawing.Size(43, 37);
            buttonEight.TabIndex = 4;
            buttonEight.Text = "8";
            buttonEight.UseVisualStyleBackColor = false;
            buttonEight.Click += buttonEight_Click;
            // 
            // buttonZero
            // 
            buttonZero.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonZero.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonZero.BackgroundImage");
            buttonZero.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonZero.Location = new System.Drawing.Point(0, 147);
            buttonZero.Margin = new System.Windows.Forms.Padding(0);
            buttonZero.Name = "buttonZero";
            buttonZero.Size = new System.Drawing.Size(43, 37);
            buttonZero.TabIndex = 3;
            buttonZero.Text = "0";
            buttonZero.UseVisualStyleBackColor = false;
            buttonZero.Click += buttonZero_Click;
            // 
            // buttonOne
            // 
            buttonOne.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonOne.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonOne.BackgroundImage");
            buttonOne.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonOne.Location = new System.Drawing.Point(0, 110);
            buttonOne.Margin = new System.Windows.Forms.Padding(0);
            buttonOne.Name = "buttonOne";
            buttonOne.Size = new System.Drawing.Size(43, 37);
            buttonOne.TabIndex = 2;
            buttonOne.Text = "1";
            buttonOne.UseVisualStyleBackColor = false;
            buttonOne.Click += buttonOne_Click;
            // 
            // buttonFour
            // 
            buttonFour.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonFour.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonFour.BackgroundImage");
            buttonFour.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonFour.Location = new System.Drawing.Point(0, 73);
            buttonFour.Margin = new System.Windows.Forms.Padding(0);
            buttonFour.Name = "buttonFour";
            buttonFour.Size = new System.Drawing.Size(43, 37);
            buttonFour.TabIndex = 1;
            buttonFour.Text = "4";
            buttonFour.UseVisualStyleBackColor = false;
            buttonFour.Click += buttonFour_Click;
            // 
            // buttonSeven
            // 
            buttonSeven.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            buttonSeven.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonSeven.BackgroundImage");
            buttonSeven.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonSeven.Location = new System.Drawing.Point(0, 36);
            buttonSeven.Margin = new System.Windows.Forms.Padding(0);
            buttonSeven.Name = "buttonSeven";
            buttonSeven.Size = new System.Drawing.Size(43, 37);
            buttonSeven.TabIndex = 0;
            buttonSeven.Text = "7";
            buttonSeven.UseVisualStyleBackColor = false;
            buttonSeven.Click += buttonSeven_Click;
            // 
            // textBoxCurrentVal
            // 
            textBoxCurrentVal.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
            textBoxCurrentVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            textBoxCurrentVal.Location = new System.Drawing.Point(17, 87);
            textBoxCurrentVal.Margin = new System.Windows.Forms.Padding(4);
            textBoxCurrentVal.Multiline = true;
            textBoxCurrentVal.Name = "textBoxCurrentVal";
            textBoxCurrentVal.ReadOnly = true;
            textBoxCurrentVal.Size = new System.Drawing.Size(755, 32);
            textBoxCurrentVal.TabIndex = 19;
            textBoxCurrentVal.TabStop = false;
            toolTipStd.SetToolTip(textBoxCurrentVal, "This shows the computed value");
            // 
            // panelArrayFunctions
            // 
            panelArrayFunctions.Controls.Add(button_array_match);
            panelArrayFunctions.Controls.Add(button_array_contains);
            panelArrayFunctions.Controls.Add(buttonEBMean);
            panelArrayFunctions.Controls.Add(buttonRunningSum);
            panelArrayFunctions.Controls.Add(buttonArrayIndex);
            panelArrayFunctions.Controls.Add(buttonRunningMin);
            panelArrayFunctions.Controls.Add(buttonRunningStDev);
            panelArrayFunctions.Controls.Add(buttonRunningMax);
            panelArrayFunctions.Controls.Add(buttonArraySum);
            panelArrayFunctions.Controls.Add(buttonRunningMean);
            panelArrayFunctions.Controls.Add(buttonArrayQuant);
            panelArrayFunctions.Controls.Add(buttonArrayMax);
            panelArrayFunctions.Controls.Add(buttonArrayStdDev);
            panelArrayFunctions.Controls.Add(buttonArrayMin);
            panelArrayFunctions.Controls.Add(buttonArrayMedian);
            panelArrayFunctions.Controls.Add(buttonArrayMean);
            panelArrayFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panelArrayFunctions.Location = new System.Drawing.Point(148, 359);
            panelArrayFunctions.Margin = new System.Windows.Forms.Padding(4);
            panelArrayFunctions.Name = "panelArrayFunctions";
            panelArrayFunctions.Size = new System.Drawing.Size(392, 158);
            panelArrayFunctions.TabIndex = 48;
            // 
            // button_array_match
            // 
            button_array_match.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            button_array_match.Location = new System.Drawing.Point(3, 124);
            button_array_match.Margin = new System.Windows.Forms.Padding(0);
            button_array_match.Name = "button_array_match";
            button_array_match.Size = new System.Drawing.Size(130, 25);
            button_array_match.TabIndex = 97;
            button_array_match.Text = "array match";
            button_array_match.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button_array_match.UseVisualStyleBackColor = false;
            button_array_match.Click += button_array_match_Click;
            // 
            // button_array_contains
            // 
            button_array_contains.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            button_array_contains.Location = new System.Drawing.Point(263, 99);
            button_array_contains.Margin = new System.Windows.Forms.Padding(0);
            button_array_contains.Name = "button_array_contains";
            button_array_contains.Size = new System.Drawing.Size(130, 25);
            button_array_contains.TabIndex = 96;
            button_array_contains.Text = "array contains";
            button_array_contains.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button_array_contains.UseVisualStyleBackColor = false;
            button_array_contains.Click += array_contains_Click;
            // 
            // buttonEBMean
            // 
            buttonEBMean.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonEBMean.Location = new System.Drawing.Point(2, 25);
            buttonEBMean.Margin = new System.Windows.Forms.Padding(0);
            buttonEBMean.Name = "buttonEBMean";
            buttonEBMean.Size = new System.Drawing.Size(130, 25);
            buttonEBMean.TabIndex = 84;
            buttonEBMean.Text = "end bias mean";
            buttonEBMean.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonEBMean.UseVisualStyleBackColor = false;
            buttonEBMean.Click += buttonEBMean_Click;
            buttonEBMean.MouseHover += OnEBMeanHover;
            // 
            // buttonRunningSum
            // 
            buttonRunningSum.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonRunningSum.Location = new System.Drawing.Point(131, 25);
            buttonRunningSum.Margin = new System.Windows.Forms.Padding(0);
            buttonRunningSum.Name = "buttonRunningSum";
            buttonRunningSum.Size = new System.Drawing.Size(130, 25);
            buttonRunningSum.TabIndex = 83;
            buttonRunningSum.Text = "running total";
            buttonRunningSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonRunningSum.UseVisualStyleBackColor = false;
            buttonRunningSum.Click += buttonRunningSum_Click;
            buttonRunningSum.MouseHover += OnRunningTotalHover;
            // 
            // buttonArrayIndex
            // 
            buttonArrayIndex.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonArrayIndex.Location = new System.Drawing.Point(263, 74);
            buttonArrayIndex.Margin = new System.Windows.Forms.Padding(0);
            buttonArrayIndex.Name = "buttonArrayIndex";
            buttonArrayIndex.Size = new System.Drawing.Size(130, 25);
            buttonArrayIndex.TabIndex = 95;
            buttonArrayIndex.Text = "get array index";
            buttonArrayIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonArrayIndex.UseVisualStyleBackColor = false;
            buttonArrayIndex.Click += buttonArrayIndex_Click_1;
            buttonArrayIndex.MouseHover += OnArrayIndexHover;
            // 
            // buttonRunningMin
            // 
            buttonRunningMin.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonRunningMin.Location = new System.Drawing.Point(260, 25);
            buttonRunningMin.Margin = new System.Windows.Forms.Padding(0);
            buttonRunningMin.Name = "buttonRunningMin";
            buttonRunningMin.Size = new System.Drawing.Size(130, 25);
            buttonRunningMin.TabIndex = 67;
            buttonRunningMin.Text = "running min";
            buttonRunningMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonRunningMin.UseVisualStyleBackColor = false;
            buttonRunningMin.Click += buttonRunningMin_Click;
            buttonRunningMin.MouseHover += OnRunningMinHover;
            // 
            // buttonRunningStDev
            // 
            buttonRunningStDev.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonRunningStDev.Location = new System.Drawing.Point(130, 0);
            buttonRunningStDev.Margin = new System.Windows.Forms.Padding(0);
            buttonRunningStDev.Name = "buttonRunningStDev";
            buttonRunningStDev.Size = new System.Drawing.Size(130, 25);
            buttonRunningStDev.TabIndex = 70;
            buttonRunningStDev.Text = "running std. dev.";
            buttonRunningStDev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonRunningStDev.UseVisualStyleBackColor = false;
            buttonRunningStDev.Click += buttonRunningStDev_Click;
            buttonRunningStDev.MouseHover += OnRunningStdDevHover;
            // 
            // buttonRunningMax
            // 
            buttonRunningMax.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonRunningMax.Location = new System.Drawing.Point(260, 0);
            buttonRunningMax.Margin = new System.Windows.Forms.Padding(0);
            buttonRunningMax.Name = "buttonRunningMax";
            buttonRunningMax.Size = new System.Drawing.Size(130, 25);
            buttonRunningMax.TabIndex = 66;
            buttonRunningMax.Text = "running max";
            buttonRunningMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonRunningMax.UseVisualStyleBackColor = false;
            buttonRunningMax.Click += buttonRunningMax_Click;
            buttonRunningMax.MouseHover += OnRunningMaxHover;
            // 
            // buttonArraySum
            // 
            buttonArraySum.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonArraySum.Location = new System.Drawing.Point(131, 74);
            buttonArraySum.Margin = new System.Windows.Forms.Padding(0);
            buttonArraySum.Name = "buttonArraySum";
            buttonArraySum.Size = new System.Drawing.Size(130, 25);
            buttonArraySum.TabIndex = 93;
            buttonArraySum.Text = "array total";
            buttonArraySum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonArraySum.UseVisualStyleBackColor = false;
            buttonArraySum.Click += buttonArraySum_Click;
            // 
            // buttonRunningMean
            // 
            buttonRunningMean.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonRunningMean.Location = new System.Drawing.Point(0, 0);
            buttonRunningMean.Margin = new System.Windows.Forms.Padding(0);
            buttonRunningMean.Name = "buttonRunningMean";
            buttonRunningMean.Size = new System.Drawing.Size(130, 25);
            buttonRunningMean.TabIndex = 69;
            buttonRunningMean.Text = "running mean";
            buttonRunningMean.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonRunningMean.UseVisualStyleBackColor = false;
            buttonRunningMean.Click += buttonRunningMean_Click;
            buttonRunningMean.MouseHover += OnRunningMeanHover;
            // 
            // buttonArrayQuant
            // 
            buttonArrayQuant.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonArrayQuant.Location = new System.Drawing.Point(260, 50);
            buttonArrayQuant.Margin = new System.Windows.Forms.Padding(0);
            buttonArrayQuant.Name = "buttonArrayQuant";
            buttonArrayQuant.Size = new System.Drawing.Size(130, 25);
            buttonArrayQuant.TabIndex = 94;
            buttonArrayQuant.Text = "array_quantity ";
            buttonArrayQuant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonArrayQuant.UseVisualStyleBackColor = false;
            buttonArrayQuant.Click += buttonArrayQuant_Click;
            buttonArrayQuant.MouseHover += OnArrayQuantityHover;
            // 
            // buttonArrayMax
            // 
            buttonArrayMax.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonArrayMax.Location = new System.Drawing.Point(0, 50);
            buttonArrayMax.Margin = new System.Windows.Forms.Padding(0);
            buttonArrayMax.Name = "buttonArrayMax";
            buttonArrayMax.Size = new System.Drawing.Size(130, 25);
            buttonArrayMax.TabIndex = 88;
            buttonArrayMax.Text = "array maximum";
            buttonArrayMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonArrayMax.UseVisualStyleBackColor = false;
            buttonArrayMax.Click += buttonArrayMax_Click;
            buttonArrayMax.MouseHover += OnArrayMaxHover;
            // 
            // buttonArrayStdDev
            // 
            buttonArrayStdDev.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonArrayStdDev.Location = new System.Drawing.Point(131, 99);
            buttonArrayStdDev.Margin = new System.Windows.Forms.Padding(0);
            buttonArrayStdDev.Name = "buttonArrayStdDev";
            buttonArrayStdDev.Size = new System.Drawing.Size(130, 25);
            buttonArrayStdDev.TabIndex = 92;
            buttonArrayStdDev.Text = "array std. dev.";
            buttonArrayStdDev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonArrayStdDev.UseVisualStyleBackColor = false;
            buttonArrayStdDev.Click += buttonArrayStdDev_Click;
            buttonArrayStdDev.MouseHover += OnArrayStdDevHover;
            // 
            // buttonArrayMin
            // 
            buttonArrayMin.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonArrayMin.Location = new System.Drawing.Point(0, 75);
            buttonArrayMin.Margin = new System.Windows.Forms.Padding(0);
            buttonArrayMin.Name = "buttonArrayMin";
            buttonArrayMin.Size = new System.Drawing.Size(130, 25);
            buttonArrayMin.TabIndex = 89;
            buttonArrayMin.Text = "array minimum";
            buttonArrayMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonArrayMin.UseVisualStyleBackColor = false;
            buttonArrayMin.Click += buttonArrayMin_Click;
            buttonArrayMin.MouseHover += OnArrayMinHover;
            // 
            // buttonArrayMedian
            // 
            buttonArrayMedian.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonArrayMedian.Location = new System.Drawing.Point(0, 99);
            buttonArrayMedian.Margin = new System.Windows.Forms.Padding(0);
            buttonArrayMedian.Name = "buttonArrayMedian";
            buttonArrayMedian.Size = new System.Drawing.Size(130, 25);
            buttonArrayMedian.TabIndex = 90;
            buttonArrayMedian.Text = "array median";
            buttonArrayMedian.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonArrayMedian.UseVisualStyleBackColor = false;
            buttonArrayMedian.Click += buttonArrayMedian_Click;
            buttonArrayMedian.MouseHover += OnArrayMedianHover;
            // 
            // buttonArrayMean
            // 
            buttonArrayMean.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonArrayMean.Location = new System.Drawing.Point(131, 50);
            buttonArrayMean.Margin = new System.Windows.Forms.Padding(0);
            buttonArrayMean.Name = "buttonArrayMean";
            buttonArrayMean.Size = new System.Drawing.Size(130, 25);
            buttonArrayMean.TabIndex = 91;
            buttonArrayMean.Text = "array mean";
            buttonArrayMean.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonArrayMean.UseVisualStyleBackColor = false;
            buttonArrayMean.Click += buttonArrayMean_Click;
            buttonArrayMean.MouseHover += OnArrayMeanHover;
            // 
            // panelPracRandom
            // 
            panelPracRandom.Controls.Add(buttonTrend);
            panelPracRandom.Controls.Add(buttonTriangle);
            panelPracRandom.Controls.Add(buttonPoisson);
            panelPracRandom.Controls.Add(buttonUniform);
            panelPracRandom.Controls.Add(buttonBinomial);
            panelPracRandom.Controls.Add(buttonBeta);
            panelPracRandom.Controls.Add(buttonErlang);
            panelPracRandom.Controls.Add(buttonExponential);
            panelPracRandom.Controls.Add(buttonWeibull);
            panelPracRandom.Controls.Add(buttonNormal);
            panelPracRandom.Controls.Add(buttonNormalRange);
            panelPracRandom.Controls.Add(buttonGenericProb);
            panelPracRandom.Controls.Add(buttonGenericBestFit);
            panelPracRandom.Controls.Add(buttonNormalBestFit);
            panelPracRandom.Controls.Add(buttonBetaRange);
            panelPracRandom.Controls.Add(buttonWeibullRange);
            panelPracRandom.Controls.Add(buttonGeometricTrend);
            panelPracRandom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panelPracRandom.Location = new System.Drawing.Point(149, 132);
            panelPracRandom.Margin = new System.Windows.Forms.Padding(4);
            panelPracRandom.Name = "panelPracRandom";
            panelPracRandom.Size = new System.Drawing.Size(392, 160);
            panelPracRandom.TabIndex = 92;
            // 
            // buttonTrend
            // 
            buttonTrend.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonTrend.Location = new System.Drawing.Point(130, 130);
            buttonTrend.Margin = new System.Windows.Forms.Padding(4);
            buttonTrend.Name = "buttonTrend";
            buttonTrend.Size = new System.Drawing.Size(131, 25);
            buttonTrend.TabIndex = 75;
            buttonTrend.Text = "Trend";
            buttonTrend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonTrend.UseVisualStyleBackColor = false;
            buttonTrend.Click += buttonTrend_Click;
            buttonTrend.MouseHover += OnTrendHover;
            // 
            // buttonTriangle
            // 
            buttonTriangle.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonTriangle.Image = Properties.Resources.DataContainer_Moveup;
            buttonTriangle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonTriangle.Location = new System.Drawing.Point(0, 75);
            buttonTriangle.Margin = new System.Windows.Forms.Padding(4);
            buttonTriangle.Name = "buttonTriangle";
            buttonTriangle.Size = new System.Drawing.Size(130, 25);
            buttonTriangle.TabIndex = 77;
            buttonTriangle.Text = "(min,ex,max)";
            buttonTriangle.UseVisualStyleBackColor = false;
            buttonTriangle.Click += buttonTriangle_Click;
            buttonTriangle.MouseHover += buttonTriangle_MouseHover;
            // 
            // buttonPoisson
            // 
            buttonPoisson.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonPoisson.Location = new System.Drawing.Point(130, 100);
            buttonPoisson.Margin = new System.Windows.Forms.Padding(4);
            buttonPoisson.Name = "buttonPoisson";
            buttonPoisson.Size = new System.Drawing.Size(131, 25);
            buttonPoisson.TabIndex = 65;
            buttonPoisson.Text = "Poisson(rate)";
            buttonPoisson.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonPoisson.UseVisualStyleBackColor = false;
            buttonPoisson.Click += buttonPoisson_Click;
            buttonPoisson.MouseHover += OnPoissonHover;
            // 
            // buttonUniform
            // 
            buttonUniform.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonUniform.Location = new System.Drawing.Point(260, 25);
            buttonUniform.Margin = new System.Windows.Forms.Padding(4);
            buttonUniform.Name = "buttonUniform";
            buttonUniform.Size = new System.Drawing.Size(130, 25);
            buttonUniform.TabIndex = 89;
            buttonUniform.Text = "Uniform(min,max)";
            buttonUniform.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonUniform.UseVisualStyleBackColor = false;
            buttonUniform.Click += buttonUniform_Click;
            buttonUniform.MouseHover += OnUniformHover;
            // 
            // buttonBinomial
            // 
            buttonBinomial.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonBinomial.Location = new System.Drawing.Point(0, 100);
            buttonBinomial.Margin = new System.Windows.Forms.Padding(4);
            buttonBinomial.Name = "buttonBinomial";
            buttonBinomial.Size = new System.Drawing.Size(131, 25);
            buttonBinomial.TabIndex = 64;
            buttonBinomial.Text = "Binomial(Tr,P)";
            buttonBinomial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonBinomial.UseVisualStyleBackColor = false;
            buttonBinomial.Click += buttonBinomial_Click;
            buttonBinomial.MouseHover += OnBinomialHover;
            // 
            // buttonBeta
            // 
            buttonBeta.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonBeta.Location = new System.Drawing.Point(130, 50);
            buttonBeta.Margin = new System.Windows.Forms.Padding(4);
            buttonBeta.Name = "buttonBeta";
            buttonBeta.Size = new System.Drawing.Size(130, 25);
            buttonBeta.TabIndex = 62;
            buttonBeta.Text = "Beta(min,max,a,b)";
            buttonBeta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonBeta.UseVisualStyleBackColor = false;
            buttonBeta.Click += buttonBeta_Click;
            buttonBeta.MouseHover += OnRandomBetaHover;
            // 
            // buttonErlang
            // 
            buttonErlang.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonErlang.Location = new System.Drawing.Point(260, 50);
            buttonErlang.Margin = new System.Windows.Forms.Padding(4);
            buttonErlang.Name = "buttonErlang";
            buttonErlang.Size = new System.Drawing.Size(131, 25);
            buttonErlang.TabIndex = 63;
            buttonErlang.Text = "Erlang(mtb)";
            buttonErlang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonErlang.UseVisualStyleBackColor = false;
            buttonErlang.Click += buttonErlang_Click;
            buttonErlang.MouseHover += OnErlangHover;
            // 
            // buttonExponential
            // 
            buttonExponential.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonExponential.Location = new System.Drawing.Point(130, 75);
            buttonExponential.Margin = new System.Windows.Forms.Padding(4);
            buttonExponential.Name = "buttonExponential";
            buttonExponential.Size = new System.Drawing.Size(131, 25);
            buttonExponential.TabIndex = 61;
            buttonExponential.Text = "Exponential(span)";
            buttonExponential.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonExponential.UseVisualStyleBackColor = false;
            buttonExponential.Click += buttonExponential_Click;
            buttonExponential.MouseHover += OnRandomExponentialHover;
            // 
            // buttonWeibull
            // 
            buttonWeibull.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonWeibull.Location = new System.Drawing.Point(130, 25);
            buttonWeibull.Margin = new System.Windows.Forms.Padding(4);
            buttonWeibull.Name = "buttonWeibull";
            buttonWeibull.Size = new System.Drawing.Size(131, 25);
            buttonWeibull.TabIndex = 60;
            buttonWeibull.Text = "Weibull(min,sc,sh)";
            buttonWeibull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonWeibull.UseVisualStyleBackColor = false;
            buttonWeibull.Click += buttonWeibull_Click;
            buttonWeibull.MouseHover += OnRandomWeibullHover;
            // 
            // buttonNormal
            // 
            buttonNormal.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonNormal.Location = new System.Drawing.Point(130, 0);
            buttonNormal.Margin = new System.Windows.Forms.Padding(4);
            buttonNormal.Name = "buttonNormal";
            buttonNormal.Size = new System.Drawing.Size(130, 25);
            buttonNormal.TabIndex = 59;
            buttonNormal.Text = "Normal(mean,sd)";
            buttonNormal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonNormal.UseVisualStyleBackColor = false;
            buttonNormal.Click += buttonNormal_Click;
            buttonNormal.MouseHover += OnRanomNormalHover;
            // 
            // buttonNormalRange
            // 
            buttonNormalRange.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonNormalRange.Location = new System.Drawing.Point(0, 0);
            buttonNormalRange.Margin = new System.Windows.Forms.Padding(4);
            buttonNormalRange.Name = "buttonNormalRange";
            buttonNormalRange.Size = new System.Drawing.Size(130, 25);
            buttonNormalRange.TabIndex = 12;
            buttonNormalRange.Text = "Normal(low,hi)";
            buttonNormalRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonNormalRange.UseVisualStyleBackColor = false;
            buttonNormalRange.Click += buttonNormalRange_Click;
            buttonNormalRange.MouseHover += OnNormalRangeHover;
            // 
            // buttonGenericProb
            // 
            buttonGenericProb.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonGenericProb.Location = new System.Drawing.Point(260, 100);
            buttonGenericProb.Margin = new System.Windows.Forms.Padding(4);
            buttonGenericProb.Name = "buttonGenericProb";
            buttonGenericProb.Size = new System.Drawing.Size(130, 25);
            buttonGenericProb.TabIndex = 13;
            buttonGenericProb.Text = "Generic prob";
            buttonGenericProb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonGenericProb.UseVisualStyleBackColor = false;
            buttonGenericProb.Click += buttonGenericProb_Click;
            buttonGenericProb.MouseHover += OnGenericValueHover;
            // 
            // buttonGenericBestFit
            // 
            buttonGenericBestFit.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonGenericBestFit.Location = new System.Drawing.Point(260, 75);
            buttonGenericBestFit.Margin = new System.Windows.Forms.Padding(4);
            buttonGenericBestFit.Name = "buttonGenericBestFit";
            buttonGenericBestFit.Size = new System.Drawing.Size(130, 25);
            buttonGenericBestFit.TabIndex = 14;
            buttonGenericBestFit.Text = "Generic best fit";
            buttonGenericBestFit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonGenericBestFit.UseVisualStyleBackColor = false;
            buttonGenericBestFit.Click += buttonGenericBestFit_Click;
            buttonGenericBestFit.MouseHover += OnGenericBestFitHover;
            // 
            // buttonNormalBestFit
            // 
            buttonNormalBestFit.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonNormalBestFit.Location = new System.Drawing.Point(260, 0);
            buttonNormalBestFit.Margin = new System.Windows.Forms.Padding(4);
            buttonNormalBestFit.Name = "buttonNormalBestFit";
            buttonNormalBestFit.Size = new System.Drawing.Size(130, 25);
            buttonNormalBestFit.TabIndex = 15;
            buttonNormalBestFit.Text = "Normal best fit";
            buttonNormalBestFit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonNormalBestFit.UseVisualStyleBackColor = false;
            buttonNormalBestFit.Click += buttonNormalBestFit_Click;
            buttonNormalBestFit.MouseHover += OnNormalBestFitHover;
            // 
            // buttonBetaRange
            // 
            buttonBetaRange.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonBetaRange.Location = new System.Drawing.Point(0, 50);
            buttonBetaRange.Margin = new System.Windows.Forms.Padding(4);
            buttonBetaRange.Name = "buttonBetaRange";
            buttonBetaRange.Size = new System.Drawing.Size(130, 25);
            buttonBetaRange.TabIndex = 16;
            buttonBetaRange.Text = "Beta(min,ex,max)";
            buttonBetaRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonBetaRange.UseVisualStyleBackColor = false;
            buttonBetaRange.Click += buttonBetaRange_Click;
            buttonBetaRange.MouseHover += OnBetaRangeHover;
            // 
            // buttonWeibullRange
            // 
            buttonWeibullRange.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonWeibullRange.Location = new System.Drawing.Point(0, 25);
            buttonWeibullRange.Margin = new System.Windows.Forms.Padding(4);
            buttonWeibullRange.Name = "buttonWeibullRange";
            buttonWeibullRange.Size = new System.Drawing.Size(130, 25);
            buttonWeibullRange.TabIndex = 17;
            buttonWeibullRange.Text = "Weibull(min,ex,hi)";
            buttonWeibullRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonWeibullRange.UseVisualStyleBackColor = false;
            buttonWeibullRange.Click += buttonWeibullRange_Click;
            buttonWeibullRange.MouseHover += OnWeibulRangeHover;
            // 
            // buttonGeometricTrend
            // 
            buttonGeometricTrend.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonGeometricTrend.Location = new System.Drawing.Point(0, 130);
            buttonGeometricTrend.Margin = new System.Windows.Forms.Padding(4);
            buttonGeometricTrend.Name = "buttonGeometricTrend";
            buttonGeometricTrend.Size = new System.Drawing.Size(130, 25);
            buttonGeometricTrend.TabIndex = 76;
            buttonGeometricTrend.Text = "Trend geometric";
            buttonGeometricTrend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonGeometricTrend.UseVisualStyleBackColor = false;
            buttonGeometricTrend.Click += buttonGeometricTrend_Click;
            buttonGeometricTrend.MouseHover += OnTrendGeometricHover;
            // 
            // panelMathsFunctions
            // 
            panelMathsFunctions.Controls.Add(buttonAbs);
            panelMathsFunctions.Controls.Add(buttonInt);
            panelMathsFunctions.Controls.Add(buttonATan);
            panelMathsFunctions.Controls.Add(buttonACos);
            panelMathsFunctions.Controls.Add(buttonPi);
            panelMathsFunctions.Controls.Add(buttonE);
            panelMathsFunctions.Controls.Add(buttonPower);
            panelMathsFunctions.Controls.Add(buttonDifferential);
            panelMathsFunctions.Controls.Add(buttonLog);
            panelMathsFunctions.Controls.Add(buttonIntegrate);
            panelMathsFunctions.Controls.Add(buttonSin);
            panelMathsFunctions.Controls.Add(buttonCos);
            panelMathsFunctions.Controls.Add(buttonTan);
            panelMathsFunctions.Controls.Add(buttonASin);
            panelMathsFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panelMathsFunctions.Location = new System.Drawing.Point(148, 521);
            panelMathsFunctions.Margin = new System.Windows.Forms.Padding(0);
            panelMathsFunctions.Name = "panelMathsFunctions";
            panelMathsFunctions.Size = new System.Drawing.Size(390, 80);
            panelMathsFunctions.TabIndex = 91;
            // 
            // buttonAbs
            // 
            buttonAbs.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonAbs.Location = new System.Drawing.Point(65, 50);
            buttonAbs.Margin = new System.Windows.Forms.Padding(0);
            buttonAbs.Name = "buttonAbs";
            buttonAbs.Size = new System.Drawing.Size(65, 25);
            buttonAbs.TabIndex = 13;
            buttonAbs.Text = "abs";
            buttonAbs.UseVisualStyleBackColor = false;
            buttonAbs.Click += buttonAbs_Click;
            buttonAbs.MouseHover += buttonAbs_MouseHover;
            // 
            // buttonInt
            // 
            buttonInt.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonInt.Location = new System.Drawing.Point(0, 50);
            buttonInt.Margin = new System.Windows.Forms.Padding(0);
            buttonInt.Name = "buttonInt";
            buttonInt.Size = new System.Drawing.Size(65, 25);
            buttonInt.TabIndex = 12;
            buttonInt.Text = "int";
            buttonInt.UseVisualStyleBackColor = false;
            buttonInt.Click += buttonInt_Click;
            buttonInt.MouseHover += buttonInt_MouseHover;
            // 
            // buttonATan
            // 
            buttonATan.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonATan.Location = new System.Drawing.Point(325, 25);
            buttonATan.Margin = new System.Windows.Forms.Padding(0);
            buttonATan.Name = "buttonATan";
            buttonATan.Size = new System.Drawing.Size(65, 25);
            buttonATan.TabIndex = 11;
            buttonATan.Text = "atan";
            buttonATan.UseVisualStyleBackColor = false;
            buttonATan.Click += buttonATan_Click;
            buttonATan.MouseHover += OnAtanHover;
            // 
            // buttonACos
            // 
            buttonACos.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonACos.Location = new System.Drawing.Point(325, 0);
            buttonACos.Margin = new System.Windows.Forms.Padding(0);
            buttonACos.Name = "buttonACos";
            buttonACos.Size = new System.Drawing.Size(65, 25);
            buttonACos.TabIndex = 10;
            buttonACos.Text = "acos";
            buttonACos.UseVisualStyleBackColor = false;
            buttonACos.Click += buttonACos_Click;
            buttonACos.MouseHover += OnAcosHover;
            // 
            // buttonPi
            // 
            buttonPi.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonPi.Location = new System.Drawing.Point(65, 0);
            buttonPi.Margin = new System.Windows.Forms.Padding(0);
            buttonPi.Name = "buttonPi";
            buttonPi.Size = new System.Drawing.Size(65, 25);
            buttonPi.TabIndex = 0;
            buttonPi.Text = "pi";
            buttonPi.UseVisualStyleBackColor = false;
            buttonPi.Click += buttonPi_Click;
            buttonPi.MouseHover += OnPiHover;
            // 
            // buttonE
            // 
            buttonE.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonE.Location = new System.Drawing.Point(65, 25);
            buttonE.Margin = new System.Windows.Forms.Padding(0);
            buttonE.Name = "buttonE";
            buttonE.Size = new System.Drawing.Size(65, 25);
            buttonE.TabIndex = 1;
            buttonE.Text = "e";
            buttonE.UseVisualStyleBackColor = false;
            buttonE.Click += buttonE_Click;
            buttonE.MouseHover += OnEHover;
            // 
            // buttonPower
            // 
            buttonPower.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonPower.Location = new System.Drawing.Point(130, 0);
            buttonPower.Margin = new System.Windows.Forms.Padding(0);
            buttonPower.Name = "buttonPower";
            buttonPower.Size = new System.Drawing.Size(65, 25);
            buttonPower.TabIndex = 2;
            buttonPower.Text = "power";
            buttonPower.UseVisualStyleBackColor = false;
            buttonPower.Click += buttonPower_Click;
            buttonPower.MouseHover += OnPowerHover;
            // 
            // buttonDifferential
            // 
            buttonDifferential.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonDifferential.Location = new System.Drawing.Point(0, 25);
            buttonDifferential.Margin = new System.Windows.Forms.Padding(0);
            buttonDifferential.Name = "buttonDifferential";
            buttonDifferential.Size = new System.Drawing.Size(65, 25);
            buttonDifferential.TabIndex = 5;
            buttonDifferential.Text = "dy/dx";
            buttonDifferential.UseVisualStyleBackColor = false;
            buttonDifferential.Click += buttonDifferential_Click;
            buttonDifferential.MouseHover += OnDifferentialHover;
            // 
            // buttonLog
            // 
            buttonLog.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonLog.Location = new System.Drawing.Point(130, 25);
            buttonLog.Margin = new System.Windows.Forms.Padding(0);
            buttonLog.Name = "buttonLog";
            buttonLog.Size = new System.Drawing.Size(65, 25);
            buttonLog.TabIndex = 3;
            buttonLog.Text = "log";
            buttonLog.UseVisualStyleBackColor = false;
            buttonLog.Click += buttonLog_Click;
            buttonLog.MouseHover += OnLogHover;
            // 
            // buttonIntegrate
            // 
            buttonIntegrate.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonIntegrate.Location = new System.Drawing.Point(0, 0);
            buttonIntegrate.Margin = new System.Windows.Forms.Padding(0);
            buttonIntegrate.Name = "buttonIntegrate";
            buttonIntegrate.Size = new System.Drawing.Size(65, 25);
            buttonIntegrate.TabIndex = 4;
            buttonIntegrate.Text = "integral";
            buttonIntegrate.UseVisualStyleBackColor = false;
            buttonIntegrate.Click += buttonIntegrate_Click;
            buttonIntegrate.MouseHover += OnIntegralHover;
            // 
            // buttonSin
            // 
            buttonSin.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonSin.Location = new System.Drawing.Point(195, 0);
            buttonSin.Margin = new System.Windows.Forms.Padding(0);
            buttonSin.Name = "buttonSin";
            buttonSin.Size = new System.Drawing.Size(65, 25);
            buttonSin.TabIndex = 6;
            buttonSin.Text = "sin";
            buttonSin.UseVisualStyleBackColor = false;
            buttonSin.Click += buttonSin_Click;
            buttonSin.MouseHover += OnSinHover;
            // 
            // buttonCos
            // 
            buttonCos.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonCos.Location = new System.Drawing.Point(196, 25);
            buttonCos.Margin = new System.Windows.Forms.Padding(0);
            buttonCos.Name = "buttonCos";
            buttonCos.Size = new System.Drawing.Size(65, 25);
            buttonCos.TabIndex = 7;
            buttonCos.Text = "cos";
            buttonCos.UseVisualStyleBackColor = false;
            buttonCos.Click += buttonCos_Click;
            buttonCos.MouseHover += OnCosHover;
            // 
            // buttonTan
            // 
            buttonTan.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonTan.Location = new System.Drawing.Point(260, 0);
            buttonTan.Margin = new System.Windows.Forms.Padding(0);
            buttonTan.Name = "buttonTan";
            buttonTan.Size = new System.Drawing.Size(65, 25);
            buttonTan.TabIndex = 8;
            buttonTan.Text = "tan";
            buttonTan.UseVisualStyleBackColor = false;
            buttonTan.Click += buttonTan_Click;
            buttonTan.MouseHover += OnTanHover;
            // 
            // buttonASin
            // 
            buttonASin.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonASin.Location = new System.Drawing.Point(260, 25);
            buttonASin.Margin = new System.Windows.Forms.Padding(0);
            buttonASin.Name = "buttonASin";
            buttonASin.Size = new System.Drawing.Size(65, 25);
            buttonASin.TabIndex = 9;
            buttonASin.Text = "asin";
            buttonASin.UseVisualStyleBackColor = false;
            buttonASin.Click += buttonASin_Click;
            buttonASin.MouseHover += OnASinHover;
            // 
            // panelTimeFunctions
            // 
            panelTimeFunctions.Controls.Add(buttonTimeFuncThisStart);
            panelTimeFunctions.Controls.Add(buttonTimeFuncThisTime);
            panelTimeFunctions.Controls.Add(buttonTimeFuncElapsed);
            panelTimeFunctions.Controls.Add(buttonTimeFuncStart);
            panelTimeFunctions.Controls.Add(buttonTimeFuncNow);
            panelTimeFunctions.Controls.Add(buttonTimeFuncTimeSpan);
            panelTimeFunctions.Controls.Add(buttonTimeFuncDate);
            panelTimeFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panelTimeFunctions.Location = new System.Drawing.Point(149, 296);
            panelTimeFunctions.Margin = new System.Windows.Forms.Padding(4);
            panelTimeFunctions.Name = "panelTimeFunctions";
            panelTimeFunctions.Size = new System.Drawing.Size(392, 59);
            panelTimeFunctions.TabIndex = 90;
            // 
            // buttonTimeFuncThisStart
            // 
            buttonTimeFuncThisStart.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonTimeFuncThisStart.Location = new System.Drawing.Point(129, 25);
            buttonTimeFuncThisStart.Margin = new System.Windows.Forms.Padding(0);
            buttonTimeFuncThisStart.Name = "buttonTimeFuncThisStart";
            buttonTimeFuncThisStart.Size = new System.Drawing.Size(130, 25);
            buttonTimeFuncThisStart.TabIndex = 52;
            buttonTimeFuncThisStart.Text = "This solve start";
            buttonTimeFuncThisStart.UseVisualStyleBackColor = false;
            buttonTimeFuncThisStart.Click += buttonTimeFuncThisStart_Click;
            buttonTimeFuncThisStart.MouseHover += buttonTimeFuncThisStart_MouseHover;
            // 
            // buttonTimeFuncThisTime
            // 
            buttonTimeFuncThisTime.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonTimeFuncThisTime.Location = new System.Drawing.Point(260, 0);
            buttonTimeFuncThisTime.Margin = new System.Windows.Forms.Padding(0);
            buttonTimeFuncThisTime.Name = "buttonTimeFuncThisTime";
            buttonTimeFuncThisTime.Size = new System.Drawing.Size(130, 25);
            buttonTimeFuncThisTime.TabIndex = 51;
            buttonTimeFuncThisTime.Text = "This solve time";
            buttonTimeFuncThisTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonTimeFuncThisTime.UseVisualStyleBackColor = false;
            buttonTimeFuncThisTime.Click += buttonTimeFuncThisTime_Click;
            buttonTimeFuncThisTime.MouseHover += buttonTimeFuncThisTime_MouseHover;
            // 
            // buttonTimeFuncElapsed
            // 
            buttonTimeFuncElapsed.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonTimeFuncElapsed.Location = new System.Drawing.Point(130, 0);
            buttonTimeFuncElapsed.Margin = new System.Windows.Forms.Padding(0);
            buttonTimeFuncElapsed.Name = "buttonTimeFuncElapsed";
            buttonTimeFuncElapsed.Size = new System.Drawing.Size(130, 25);
            buttonTimeFuncElapsed.TabIndex = 19;
            buttonTimeFuncElapsed.Text = "Time since start";
            buttonTimeFuncElapsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonTimeFuncElapsed.UseVisualStyleBackColor = false;
            buttonTimeFuncElapsed.Click += buttonTimeFuncElapsed_Click;
            buttonTimeFuncElapsed.MouseHover += OnTimeSinceStartHover;
            // 
            // buttonTimeFuncStart
            // 
            buttonTimeFuncStart.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonTimeFuncStart.Location = new System.Drawing.Point(0, 25);
            buttonTimeFuncStart.Margin = new System.Windows.Forms.Padding(0);
            buttonTimeFuncStart.Name = "buttonTimeFuncStart";
            buttonTimeFuncStart.Size = new System.Drawing.Size(130, 25);
            buttonTimeFuncStart.TabIndex = 20;
            buttonTimeFuncStart.Text = "Start date/time";
            buttonTimeFuncStart.UseVisualStyleBackColor = false;
            buttonTimeFuncStart.Click += buttonTimeFuncStart_Click;
            buttonTimeFuncStart.MouseHover += OnStartTimeHover;
            // 
            // buttonTimeFuncNow
            // 
            buttonTimeFuncNow.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonTimeFuncNow.Location = new System.Drawing.Point(0, 0);
            buttonTimeFuncNow.Margin = new System.Windows.Forms.Padding(0);
            buttonTimeFuncNow.Name = "buttonTimeFuncNow";
            buttonTimeFuncNow.Size = new System.Drawing.Size(130, 25);
            buttonTimeFuncNow.TabIndex = 18;
            buttonTimeFuncNow.Text = "Now";
            buttonTimeFuncNow.UseVisualStyleBackColor = false;
            buttonTimeFuncNow.Click += buttonTimeFuncNow_Click;
            buttonTimeFuncNow.MouseHover += OnNowHover;
            // 
            // buttonTimeFuncTimeSpan
            // 
            buttonTimeFuncTimeSpan.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonTimeFuncTimeSpan.Location = new System.Drawing.Point(260, 25);
            buttonTimeFuncTimeSpan.Margin = new System.Windows.Forms.Padding(0);
            buttonTimeFuncTimeSpan.Name = "buttonTimeFuncTimeSpan";
            buttonTimeFuncTimeSpan.Size = new System.Drawing.Size(65, 25);
            buttonTimeFuncTimeSpan.TabIndex = 45;
            buttonTimeFuncTimeSpan.Text = "Span";
            buttonTimeFuncTimeSpan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonTimeFuncTimeSpan.UseVisualStyleBackColor = false;
            buttonTimeFuncTimeSpan.Click += buttonTimeFuncTimeSpan_Click;
            buttonTimeFuncTimeSpan.MouseHover += OnTimeSpanHover;
            // 
            // buttonTimeFuncDate
            // 
            buttonTimeFuncDate.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonTimeFuncDate.Location = new System.Drawing.Point(325, 25);
            buttonTimeFuncDate.Margin = new System.Windows.Forms.Padding(0);
            buttonTimeFuncDate.Name = "buttonTimeFuncDate";
            buttonTimeFuncDate.Size = new System.Drawing.Size(65, 25);
            buttonTimeFuncDate.TabIndex = 22;
            buttonTimeFuncDate.Text = "Date";
            buttonTimeFuncDate.UseVisualStyleBackColor = false;
            buttonTimeFuncDate.Click += buttonTimeFuncDate_Click;
            buttonTimeFuncDate.MouseHover += OnDateHover;
            // 
            // panelMiniDoc
            // 
            panelMiniDoc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelMiniDoc.Controls.Add(webBrowserMiniDoc);
            panelMiniDoc.Location = new System.Drawing.Point(17, 794);
            panelMiniDoc.Margin = new System.Windows.Forms.Padding(4);
            panelMiniDoc.Name = "panelMiniDoc";
            panelMiniDoc.Size = new System.Drawing.Size(533, 189);
            panelMiniDoc.TabIndex = 30;
            // 
            // webBrowserMiniDoc
            // 
            webBrowserMiniDoc.AllowWebBrowserDrop = false;
            webBrowserMiniDoc.Location = new System.Drawing.Point(12, 14);
            webBrowserMiniDoc.Margin = new System.Windows.Forms.Padding(4);
            webBrowserMiniDoc.MinimumSize = new System.Drawing.Size(27, 25);
            webBrowserMiniDoc.Name = "webBrowserMiniDoc";
            webBrowserMiniDoc.Size = new System.Drawing.Size(497, 157);
            webBrowserMiniDoc.TabIndex = 24;
            webBrowserMiniDoc.Url = new System.Uri("file:///C:/IP_Ver4/HelpFiles/Expressions.html", System.UriKind.Absolute);
            // 
            // toolTipStd
            // 
            toolTipStd.AutoPopDelay = 10000;
            toolTipStd.InitialDelay = 500;
            toolTipStd.ReshowDelay = 100;
            // 
            // buttonEquals
            // 
            buttonEquals.Image = Properties.Resources.FormulaEvaluatorHS;
            buttonEquals.Location = new System.Drawing.Point(780, 17);
            buttonEquals.Margin = new System.Windows.Forms.Padding(4);
            buttonEquals.Name = "buttonEquals";
            buttonEquals.Size = new System.Drawing.Size(35, 31);
            buttonEquals.TabIndex = 37;
            buttonEquals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTipStd.SetToolTip(buttonEquals, "Recalculate Expression");
            buttonEquals.UseVisualStyleBackColor = true;
            buttonEquals.Click += buttonEquals_Click_1;
            // 
            // buttonDone
            // 
            buttonDone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonDone.Image = Properties.Resources.ok_48B;
            buttonDone.Location = new System.Drawing.Point(7, 4);
            buttonDone.Margin = new System.Windows.Forms.Padding(4);
            buttonDone.Name = "buttonDone";
            buttonDone.Size = new System.Drawing.Size(64, 64);
            buttonDone.TabIndex = 46;
            buttonDone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTipStd.SetToolTip(buttonDone, "Proceed with expression");
            buttonDone.UseVisualStyleBackColor = true;
            buttonDone.Click += button1_Click;
            // 
            // buttonAttributeNames
            // 
            buttonAttributeNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonAttributeNames.Image = Properties.Resources.sym_plus_small;
            buttonAttributeNames.Location = new System.Drawing.Point(7, 36);
            buttonAttributeNames.Margin = new System.Windows.Forms.Padding(0);
            buttonAttributeNames.Name = "buttonAttributeNames";
            buttonAttributeNames.Size = new System.Drawing.Size(39, 25);
            buttonAttributeNames.TabIndex = 136;
            toolTipStd.SetToolTip(buttonAttributeNames, "Open the visible attribute list");
            buttonAttributeNames.UseVisualStyleBackColor = true;
            buttonAttributeNames.Click += buttonAttributeNames_Click;
            // 
            // buttonPlusAnd
            // 
            buttonPlusAnd.BackColor = System.Drawing.SystemColors.ButtonFace;
            buttonPlusAnd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonPlusAnd.Location = new System.Drawing.Point(85, 0);
            buttonPlusAnd.Margin = new System.Windows.Forms.Padding(0);
            buttonPlusAnd.Name = "buttonPlusAnd";
            buttonPlusAnd.Size = new System.Drawing.Size(55, 37);
            buttonPlusAnd.TabIndex = 53;
            buttonPlusAnd.Text = "+&&";
            toolTipStd.SetToolTip(buttonPlusAnd, "Array append operator");
            buttonPlusAnd.UseVisualStyleBackColor = false;
            buttonPlusAnd.Click += buttonPlusAnd_Click;
            // 
            // buttonColon
            // 
            buttonColon.BackColor = System.Drawing.SystemColors.ButtonFace;
            buttonColon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonColon.Location = new System.Drawing.Point(0, 0);
            buttonColon.Margin = new System.Windows.Forms.Padding(0);
            buttonColon.Name = "buttonColon";
            buttonColon.Size = new System.Drawing.Size(43, 37);
            buttonColon.TabIndex = 52;
            buttonColon.Text = ":";
            toolTipStd.SetToolTip(buttonColon, "Array separator");
            buttonColon.UseVisualStyleBackColor = false;
            buttonColon.Click += buttonColon_Click;
            // 
            // buttonOpenSqBrkt
            // 
            buttonOpenSqBrkt.BackColor = System.Drawing.SystemColors.ButtonFace;
            buttonOpenSqBrkt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonOpenSqBrkt.Location = new System.Drawing.Point(43, 0);
            buttonOpenSqBrkt.Margin = new System.Windows.Forms.Padding(0);
            buttonOpenSqBrkt.Name = "buttonOpenSqBrkt";
            buttonOpenSqBrkt.Size = new System.Drawing.Size(43, 37);
            buttonOpenSqBrkt.TabIndex = 48;
            buttonOpenSqBrkt.Text = "[.]";
            toolTipStd.SetToolTip(buttonOpenSqBrkt, "Array index");
            buttonOpenSqBrkt.UseVisualStyleBackColor = false;
            buttonOpenSqBrkt.Click += buttonOpenSqBrkt_Click;
            buttonOpenSqBrkt.MouseHover += OnSqBrktLeftHover;
            // 
            // buttonConditional
            // 
            buttonConditional.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonConditional.Image = Properties.Resources.sym_plus_small;
            buttonConditional.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonConditional.Location = new System.Drawing.Point(19, 23);
            buttonConditional.Margin = new System.Windows.Forms.Padding(0);
            buttonConditional.Name = "buttonConditional";
            buttonConditional.Size = new System.Drawing.Size(130, 25);
            buttonConditional.TabIndex = 134;
            buttonConditional.Text = "Conditional";
            toolTipStd.SetToolTip(buttonConditional, "Open buttons for conditional expressions.");
            buttonConditional.UseVisualStyleBackColor = true;
            buttonConditional.Click += buttonConditional_Click;
            // 
            // buttonUncertainty
            // 
            buttonUncertainty.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonUncertainty.Image = Properties.Resources.sym_plus_small;
            buttonUncertainty.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonUncertainty.Location = new System.Drawing.Point(19, 132);
            buttonUncertainty.Margin = new System.Windows.Forms.Padding(0);
            buttonUncertainty.Name = "buttonUncertainty";
            buttonUncertainty.Size = new System.Drawing.Size(130, 25);
            buttonUncertainty.TabIndex = 131;
            buttonUncertainty.Text = "Uncertainty";
            toolTipStd.SetToolTip(buttonUncertainty, "Open buttons for random and learning functions");
            buttonUncertainty.UseVisualStyleBackColor = true;
            buttonUncertainty.Click += buttonUncertaintyClick;
            // 
            // buttonArray
            // 
            buttonArray.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonArray.Image = Properties.Resources.sym_plus_small;
            buttonArray.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonArray.Location = new System.Drawing.Point(18, 359);
            buttonArray.Margin = new System.Windows.Forms.Padding(0);
            buttonArray.Name = "buttonArray";
            buttonArray.Size = new System.Drawing.Size(130, 25);
            buttonArray.TabIndex = 133;
            buttonArray.Text = "Stats/Results";
            toolTipStd.SetToolTip(buttonArray, "Open button  for functions to collect statistical results");
            buttonArray.UseVisualStyleBackColor = true;
            buttonArray.Click += buttonArray_Click;
            // 
            // buttonDateTime
            // 
            buttonDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonDateTime.Image = Properties.Resources.sym_plus_small;
            buttonDateTime.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonDateTime.Location = new System.Drawing.Point(19, 295);
            buttonDateTime.Margin = new System.Windows.Forms.Padding(0);
            buttonDateTime.Name = "buttonDateTime";
            buttonDateTime.Size = new System.Drawing.Size(130, 25);
            buttonDateTime.TabIndex = 132;
            buttonDateTime.Text = "Date/Time";
            toolTipStd.SetToolTip(buttonDateTime, "Open buttons for Date/Time expressions");
            buttonDateTime.UseVisualStyleBackColor = true;
            buttonDateTime.Click += buttonDateTime_Click;
            // 
            // panelConditional
            // 
            panelConditional.Controls.Add(buttonif);
            panelConditional.Controls.Add(buttonNot);
            panelConditional.Controls.Add(buttonOr);
            panelConditional.Controls.Add(buttonAnd);
            panelConditional.Controls.Add(buttonNotEqualTo);
            panelConditional.Controls.Add(buttonEqualTo);
            panelConditional.Controls.Add(buttonLessEquals);
            panelConditional.Controls.Add(buttonGreaterEquals);
            panelConditional.Controls.Add(buttonLessThan);
            panelConditional.Controls.Add(buttonGreaterThan);
            panelConditional.Controls.Add(buttonIfElse);
            panelConditional.Location = new System.Drawing.Point(153, 23);
            panelConditional.Margin = new System.Windows.Forms.Padding(4);
            panelConditional.Name = "panelConditional";
            panelConditional.Size = new System.Drawing.Size(397, 59);
            panelConditional.TabIndex = 39;
            // 
            // buttonif
            // 
            buttonif.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonif.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonif.Location = new System.Drawing.Point(130, 0);
            buttonif.Margin = new System.Windows.Forms.Padding(0);
            buttonif.Name = "buttonif";
            buttonif.Size = new System.Drawing.Size(65, 25);
            buttonif.TabIndex = 14;
            buttonif.Text = "if";
            buttonif.UseVisualStyleBackColor = false;
            buttonif.Click += button2_Click;
            buttonif.MouseHover += OnIfHover;
            // 
            // buttonNot
            // 
            buttonNot.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonNot.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonNot.Location = new System.Drawing.Point(260, 25);
            buttonNot.Margin = new System.Windows.Forms.Padding(0);
            buttonNot.Name = "buttonNot";
            buttonNot.Size = new System.Drawing.Size(65, 25);
            buttonNot.TabIndex = 13;
            buttonNot.Text = "NOT";
            buttonNot.UseVisualStyleBackColor = false;
            buttonNot.Click += buttonNot_Click;
            buttonNot.MouseHover += OnNotHover;
            // 
            // buttonOr
            // 
            buttonOr.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonOr.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonOr.Location = new System.Drawing.Point(325, 25);
            buttonOr.Margin = new System.Windows.Forms.Padding(0);
            buttonOr.Name = "buttonOr";
            buttonOr.Size = new System.Drawing.Size(65, 25);
            buttonOr.TabIndex = 12;
            buttonOr.Text = "OR";
            buttonOr.UseVisualStyleBackColor = false;
            buttonOr.Click += buttonOr_Click;
            buttonOr.MouseHover += OnOrHover;
            // 
            // buttonAnd
            // 
            buttonAnd.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonAnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonAnd.Location = new System.Drawing.Point(325, 0);
            buttonAnd.Margin = new System.Windows.Forms.Padding(0);
            buttonAnd.Name = "buttonAnd";
            buttonAnd.Size = new System.Drawing.Size(65, 25);
            buttonAnd.TabIndex = 11;
            buttonAnd.Text = "AND";
            buttonAnd.UseVisualStyleBackColor = false;
            buttonAnd.Click += buttonAnd_Click;
            buttonAnd.MouseHover += OnAndHover;
            // 
            // buttonNotEqualTo
            // 
            buttonNotEqualTo.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonNotEqualTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonNotEqualTo.Location = new System.Drawing.Point(195, 0);
            buttonNotEqualTo.Margin = new System.Windows.Forms.Padding(0);
            buttonNotEqualTo.Name = "buttonNotEqualTo";
            buttonNotEqualTo.Size = new System.Drawing.Size(65, 25);
            buttonNotEqualTo.TabIndex = 10;
            buttonNotEqualTo.Text = "!=";
            buttonNotEqualTo.UseVisualStyleBackColor = false;
            buttonNotEqualTo.Click += buttonNotEqualTo_Click;
            buttonNotEqualTo.MouseHover += OnNotEqualToHover;
            // 
            // buttonEqualTo
            // 
            buttonEqualTo.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonEqualTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonEqualTo.Location = new System.Drawing.Point(130, 25);
            buttonEqualTo.Margin = new System.Windows.Forms.Padding(0);
            buttonEqualTo.Name = "buttonEqualTo";
            buttonEqualTo.Size = new System.Drawing.Size(65, 25);
            buttonEqualTo.TabIndex = 9;
            buttonEqualTo.Text = "=";
            buttonEqualTo.UseVisualStyleBackColor = false;
            buttonEqualTo.Click += buttonEqualTo_Click;
            buttonEqualTo.MouseHover += OnEqualToHover;
            // 
            // buttonLessEquals
            // 
            buttonLessEquals.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonLessEquals.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonLessEquals.Location = new System.Drawing.Point(260, 0);
            buttonLessEquals.Margin = new System.Windows.Forms.Padding(0);
            buttonLessEquals.Name = "buttonLessEquals";
            buttonLessEquals.Size = new System.Drawing.Size(65, 25);
            buttonLessEquals.TabIndex = 8;
            buttonLessEquals.Text = "<=";
            buttonLessEquals.UseVisualStyleBackColor = false;
            buttonLessEquals.Click += buttonLessEquals_Click;
            buttonLessEquals.MouseHover += OnLessEqualHover;
            // 
            // buttonGreaterEquals
            // 
            buttonGreaterEquals.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonGreaterEquals.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonGreaterEquals.Location = new System.Drawing.Point(65, 25);
            buttonGreaterEquals.Margin = new System.Windows.Forms.Padding(0);
            buttonGreaterEquals.Name = "buttonGreaterEquals";
            buttonGreaterEquals.Size = new System.Drawing.Size(65, 25);
            buttonGreaterEquals.TabIndex = 7;
            buttonGreaterEquals.Text = ">=";
            buttonGreaterEquals.UseVisualStyleBackColor = false;
            buttonGreaterEquals.Click += buttonGreaterEquals_Click;
            buttonGreaterEquals.MouseHover += OnGreaterEqualHover;
            // 
            // buttonLessThan
            // 
            buttonLessThan.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonLessThan.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonLessThan.Location = new System.Drawing.Point(195, 25);
            buttonLessThan.Margin = new System.Windows.Forms.Padding(0);
            buttonLessThan.Name = "buttonLessThan";
            buttonLessThan.Size = new System.Drawing.Size(65, 25);
            buttonLessThan.TabIndex = 6;
            buttonLessThan.Text = "<";
            buttonLessThan.UseVisualStyleBackColor = false;
            buttonLessThan.Click += buttonLessThan_Click;
            buttonLessThan.MouseHover += OnLessThanHover;
            // 
            // buttonGreaterThan
            // 
            buttonGreaterThan.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonGreaterThan.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonGreaterThan.Location = new System.Drawing.Point(0, 25);
            buttonGreaterThan.Margin = new System.Windows.Forms.Padding(0);
            buttonGreaterThan.Name = "buttonGreaterThan";
            buttonGreaterThan.Size = new System.Drawing.Size(65, 25);
            buttonGreaterThan.TabIndex = 5;
            buttonGreaterThan.Text = ">";
            buttonGreaterThan.UseVisualStyleBackColor = false;
            buttonGreaterThan.Click += buttonGreaterThan_Click;
            buttonGreaterThan.MouseHover += OnGreaterThanHover;
            // 
            // buttonIfElse
            // 
            buttonIfElse.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonIfElse.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonIfElse.Location = new System.Drawing.Point(0, 0);
            buttonIfElse.Margin = new System.Windows.Forms.Padding(0);
            buttonIfElse.Name = "buttonIfElse";
            buttonIfElse.Size = new System.Drawing.Size(130, 25);
            buttonIfElse.TabIndex = 4;
            buttonIfElse.Text = "if...else";
            buttonIfElse.UseVisualStyleBackColor = false;
            buttonIfElse.Click += buttonIfElse_Click;
            buttonIfElse.MouseHover += OnIfElseHover;
            // 
            // groupBoxRefNames
            // 
            groupBoxRefNames.Controls.Add(panelAttributes);
            groupBoxRefNames.Controls.Add(buttonAttributeNames);
            groupBoxRefNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBoxRefNames.Location = new System.Drawing.Point(795, 138);
            groupBoxRefNames.Margin = new System.Windows.Forms.Padding(4);
            groupBoxRefNames.Name = "groupBoxRefNames";
            groupBoxRefNames.Padding = new System.Windows.Forms.Padding(4);
            groupBoxRefNames.Size = new System.Drawing.Size(265, 746);
            groupBoxRefNames.TabIndex = 44;
            groupBoxRefNames.TabStop = false;
            groupBoxRefNames.Text = "Attributes";
            // 
            // panelAttributes
            // 
            panelAttributes.BackColor = System.Drawing.SystemColors.Control;
            panelAttributes.Location = new System.Drawing.Point(7, 73);
            panelAttributes.Name = "panelAttributes";
            panelAttributes.Size = new System.Drawing.Size(251, 666);
            panelAttributes.TabIndex = 138;
            // 
            // panelArrayButtons
            // 
            panelArrayButtons.Controls.Add(buttonPlusAnd);
            panelArrayButtons.Controls.Add(buttonColon);
            panelArrayButtons.Controls.Add(buttonOpenSqBrkt);
            panelArrayButtons.Location = new System.Drawing.Point(17, 367);
            panelArrayButtons.Margin = new System.Windows.Forms.Padding(4);
            panelArrayButtons.Name = "panelArrayButtons";
            panelArrayButtons.Size = new System.Drawing.Size(140, 38);
            panelArrayButtons.TabIndex = 47;
            // 
            // groupBoxFunctions
            // 
            groupBoxFunctions.Controls.Add(panelMatrixFunctions);
            groupBoxFunctions.Controls.Add(buttonMatrices);
            groupBoxFunctions.Controls.Add(panelImportExportFunctions);
            groupBoxFunctions.Controls.Add(buttonImportExport);
            groupBoxFunctions.Controls.Add(buttonConditional);
            groupBoxFunctions.Controls.Add(buttonUncertainty);
            groupBoxFunctions.Controls.Add(panelTimeFunctions);
            groupBoxFunctions.Controls.Add(buttonArray);
            groupBoxFunctions.Controls.Add(panelMathsFunctions);
            groupBoxFunctions.Controls.Add(panelPracRandom);
            groupBoxFunctions.Controls.Add(buttonDateTime);
            groupBoxFunctions.Controls.Add(panelConditional);
            groupBoxFunctions.Controls.Add(panelArrayFunctions);
            groupBoxFunctions.Controls.Add(panelMiniDoc);
            groupBoxFunctions.Controls.Add(buttonMaths);
            groupBoxFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBoxFunctions.Location = new System.Drawing.Point(215, 131);
            groupBoxFunctions.Name = "groupBoxFunctions";
            groupBoxFunctions.Size = new System.Drawing.Size(557, 893);
            groupBoxFunctions.TabIndex = 134;
            groupBoxFunctions.TabStop = false;
            groupBoxFunctions.Text = "Functions";
            // 
            // panelMatrixFunctions
            // 
            panelMatrixFunctions.Controls.Add(buttonExtractR);
            panelMatrixFunctions.Controls.Add(buttonExractC);
            panelMatrixFunctions.Controls.Add(buttonDeleteC);
            panelMatrixFunctions.Controls.Add(button1);
            panelMatrixFunctions.Controls.Add(buttonCols);
            panelMatrixFunctions.Controls.Add(buttonRows);
            panelMatrixFunctions.Controls.Add(buttonInsertCol);
            panelMatrixFunctions.Controls.Add(buttonInsertRow);
            panelMatrixFunctions.Controls.Add(buttontTranspose);
            panelMatrixFunctions.Controls.Add(buttonDeterminant);
            panelMatrixFunctions.Controls.Add(buttonMatrixRC);
            panelMatrixFunctions.Controls.Add(buttonInverse);
            panelMatrixFunctions.Controls.Add(buttonMatrix);
            panelMatrixFunctions.Controls.Add(buttonEigens);
            panelMatrixFunctions.Controls.Add(buttonEigenVec);
            panelMatrixFunctions.Controls.Add(button15);
            panelMatrixFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panelMatrixFunctions.Location = new System.Drawing.Point(147, 612);
            panelMatrixFunctions.Margin = new System.Windows.Forms.Padding(0);
            panelMatrixFunctions.Name = "panelMatrixFunctions";
            panelMatrixFunctions.Size = new System.Drawing.Size(390, 106);
            panelMatrixFunctions.TabIndex = 92;
            // 
            // buttonExtractR
            // 
            buttonExtractR.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonExtractR.Location = new System.Drawing.Point(130, 0);
            buttonExtractR.Margin = new System.Windows.Forms.Padding(0);
            buttonExtractR.Name = "buttonExtractR";
            buttonExtractR.Size = new System.Drawing.Size(128, 25);
            buttonExtractR.TabIndex = 21;
            buttonExtractR.Text = "Extract R";
            buttonExtractR.UseVisualStyleBackColor = false;
            buttonExtractR.Click += buttonExtractR_Click;
            // 
            // buttonExractC
            // 
            buttonExractC.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonExractC.Location = new System.Drawing.Point(130, 25);
            buttonExractC.Margin = new System.Windows.Forms.Padding(0);
            buttonExractC.Name = "buttonExractC";
            buttonExractC.Size = new System.Drawing.Size(128, 25);
            buttonExractC.TabIndex = 20;
            buttonExractC.Text = "Extract C";
            buttonExractC.UseVisualStyleBackColor = false;
            buttonExractC.Click += buttonExractC_Click;
            // 
            // buttonDeleteC
            // 
            buttonDeleteC.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonDeleteC.Location = new System.Drawing.Point(323, 25);
            buttonDeleteC.Margin = new System.Windows.Forms.Padding(0);
            buttonDeleteC.Name = "buttonDeleteC";
            buttonDeleteC.Size = new System.Drawing.Size(65, 25);
            buttonDeleteC.TabIndex = 19;
            buttonDeleteC.Text = "del C";
            buttonDeleteC.UseVisualStyleBackColor = false;
            buttonDeleteC.Click += buttonDeleteC_Click;
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            button1.Location = new System.Drawing.Point(325, 0);
            button1.Margin = new System.Windows.Forms.Padding(0);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(65, 25);
            button1.TabIndex = 18;
            button1.Text = "del R";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click_1;
            // 
            // buttonCols
            // 
            buttonCols.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonCols.Location = new System.Drawing.Point(258, 75);
            buttonCols.Margin = new System.Windows.Forms.Padding(0);
            buttonCols.Name = "buttonCols";
            buttonCols.Size = new System.Drawing.Size(65, 25);
            buttonCols.TabIndex = 17;
            buttonCols.Text = "cols";
            buttonCols.UseVisualStyleBackColor = false;
            buttonCols.Click += buttonCols_Click;
            // 
            // buttonRows
            // 
            buttonRows.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonRows.Location = new System.Drawing.Point(258, 50);
            buttonRows.Margin = new System.Windows.Forms.Padding(0);
            buttonRows.Name = "buttonRows";
            buttonRows.Size = new System.Drawing.Size(65, 25);
            buttonRows.TabIndex = 16;
            buttonRows.Text = "rows";
            buttonRows.UseVisualStyleBackColor = false;
            buttonRows.Click += buttonRows_Click;
            // 
            // buttonInsertCol
            // 
            buttonInsertCol.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonInsertCol.Location = new System.Drawing.Point(3, 75);
            buttonInsertCol.Margin = new System.Windows.Forms.Padding(0);
            buttonInsertCol.Name = "buttonInsertCol";
            buttonInsertCol.Size = new System.Drawing.Size(131, 25);
            buttonInsertCol.TabIndex = 15;
            buttonInsertCol.Text = "insert column";
            buttonInsertCol.UseVisualStyleBackColor = false;
            buttonInsertCol.Click += buttonInsertCol_Click;
            // 
            // buttonInsertRow
            // 
            buttonInsertRow.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonInsertRow.Location = new System.Drawing.Point(-1, 50);
            buttonInsertRow.Margin = new System.Windows.Forms.Padding(0);
            buttonInsertRow.Name = "buttonInsertRow";
            buttonInsertRow.Size = new System.Drawing.Size(131, 25);
            buttonInsertRow.TabIndex = 14;
            buttonInsertRow.Text = "insert row";
            buttonInsertRow.UseVisualStyleBackColor = false;
            buttonInsertRow.Click += buttonInsertRow_Click;
            // 
            // buttontTranspose
            // 
            buttontTranspose.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttontTranspose.Location = new System.Drawing.Point(258, 0);
            buttontTranspose.Margin = new System.Windows.Forms.Padding(0);
            buttontTranspose.Name = "buttontTranspose";
            buttontTranspose.Size = new System.Drawing.Size(65, 25);
            buttontTranspose.TabIndex = 13;
            buttontTranspose.Text = "trans";
            buttontTranspose.UseVisualStyleBackColor = false;
            buttontTranspose.Click += buttontTranspose_Click;
            // 
            // buttonDeterminant
            // 
            buttonDeterminant.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonDeterminant.Location = new System.Drawing.Point(260, 25);
            buttonDeterminant.Margin = new System.Windows.Forms.Padding(0);
            buttonDeterminant.Name = "buttonDeterminant";
            buttonDeterminant.Size = new System.Drawing.Size(65, 25);
            buttonDeterminant.TabIndex = 2;
            buttonDeterminant.Text = "det";
            buttonDeterminant.UseVisualStyleBackColor = false;
            buttonDeterminant.Click += buttonDeterminant_Click;
            // 
            // buttonMatrixRC
            // 
            buttonMatrixRC.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonMatrixRC.Location = new System.Drawing.Point(0, 25);
            buttonMatrixRC.Margin = new System.Windows.Forms.Padding(0);
            buttonMatrixRC.Name = "buttonMatrixRC";
            buttonMatrixRC.Size = new System.Drawing.Size(131, 25);
            buttonMatrixRC.TabIndex = 5;
            buttonMatrixRC.Text = "matrix_row_column";
            buttonMatrixRC.UseVisualStyleBackColor = false;
            buttonMatrixRC.Click += buttonMatrixRC_Click;
            // 
            // buttonInverse
            // 
            buttonInverse.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonInverse.Location = new System.Drawing.Point(130, 75);
            buttonInverse.Margin = new System.Windows.Forms.Padding(0);
            buttonInverse.Name = "buttonInverse";
            buttonInverse.Size = new System.Drawing.Size(128, 25);
            buttonInverse.TabIndex = 3;
            buttonInverse.Text = "Inverse";
            buttonInverse.UseVisualStyleBackColor = false;
            buttonInverse.Click += buttonInverse_Click;
            // 
            // buttonMatrix
            // 
            buttonMatrix.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonMatrix.Location = new System.Drawing.Point(0, 0);
            buttonMatrix.Margin = new System.Windows.Forms.Padding(0);
            buttonMatrix.Name = "buttonMatrix";
            buttonMatrix.Size = new System.Drawing.Size(130, 25);
            buttonMatrix.TabIndex = 4;
            buttonMatrix.Text = "new matrix";
            buttonMatrix.UseVisualStyleBackColor = false;
            buttonMatrix.Click += buttonMatrix_Click;
            // 
            // buttonEigens
            // 
            buttonEigens.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonEigens.Location = new System.Drawing.Point(323, 50);
            buttonEigens.Margin = new System.Windows.Forms.Padding(0);
            buttonEigens.Name = "buttonEigens";
            buttonEigens.Size = new System.Drawing.Size(65, 25);
            buttonEigens.TabIndex = 6;
            buttonEigens.Text = "E.Vals";
            buttonEigens.UseVisualStyleBackColor = false;
            buttonEigens.Click += buttonEigens_Click;
            // 
            // buttonEigenVec
            // 
            buttonEigenVec.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonEigenVec.Location = new System.Drawing.Point(323, 75);
            buttonEigenVec.Margin = new System.Windows.Forms.Padding(0);
            buttonEigenVec.Name = "buttonEigenVec";
            buttonEigenVec.Size = new System.Drawing.Size(65, 25);
            buttonEigenVec.TabIndex = 7;
            buttonEigenVec.Text = "E.Vecs";
            buttonEigenVec.UseVisualStyleBackColor = false;
            buttonEigenVec.Click += buttonEigenVec_Click;
            // 
            // button15
            // 
            button15.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            button15.Location = new System.Drawing.Point(130, 50);
            button15.Margin = new System.Windows.Forms.Padding(0);
            button15.Name = "button15";
            button15.Size = new System.Drawing.Size(128, 25);
            button15.TabIndex = 9;
            button15.Text = "Principal Eigen ";
            button15.UseVisualStyleBackColor = false;
            button15.Click += button15_Click;
            // 
            // buttonMatrices
            // 
            buttonMatrices.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonMatrices.Image = Properties.Resources.sym_plus_small;
            buttonMatrices.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonMatrices.Location = new System.Drawing.Point(17, 612);
            buttonMatrices.Margin = new System.Windows.Forms.Padding(0);
            buttonMatrices.Name = "buttonMatrices";
            buttonMatrices.Size = new System.Drawing.Size(130, 25);
            buttonMatrices.TabIndex = 138;
            buttonMatrices.Text = "Matrices";
            buttonMatrices.UseVisualStyleBackColor = true;
            buttonMatrices.Click += buttonMatrices_Click;
            // 
            // panelImportExportFunctions
            // 
            panelImportExportFunctions.Controls.Add(button3);
            panelImportExportFunctions.Controls.Add(buttonReadCSVMatrix);
            panelImportExportFunctions.Controls.Add(buttonWriteCSV);
            panelImportExportFunctions.Controls.Add(buttonReadCSV);
            panelImportExportFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panelImportExportFunctions.Location = new System.Drawing.Point(149, 738);
            panelImportExportFunctions.Margin = new System.Windows.Forms.Padding(0);
            panelImportExportFunctions.Name = "panelImportExportFunctions";
            panelImportExportFunctions.Size = new System.Drawing.Size(388, 52);
            panelImportExportFunctions.TabIndex = 92;
            // 
            // buttonReadCSVMatrix
            // 
            buttonReadCSVMatrix.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonReadCSVMatrix.Location = new System.Drawing.Point(4, 25);
            buttonReadCSVMatrix.Margin = new System.Windows.Forms.Padding(0);
            buttonReadCSVMatrix.Name = "buttonReadCSVMatrix";
            buttonReadCSVMatrix.Size = new System.Drawing.Size(151, 25);
            buttonReadCSVMatrix.TabIndex = 8;
            buttonReadCSVMatrix.Text = "Read CSV to matrix";
            buttonReadCSVMatrix.UseVisualStyleBackColor = false;
            buttonReadCSVMatrix.Click += buttonReadCSVMatrix_Click;
            // 
            // buttonWriteCSV
            // 
            buttonWriteCSV.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonWriteCSV.Location = new System.Drawing.Point(160, 0);
            buttonWriteCSV.Margin = new System.Windows.Forms.Padding(0);
            buttonWriteCSV.Name = "buttonWriteCSV";
            buttonWriteCSV.Size = new System.Drawing.Size(112, 25);
            buttonWriteCSV.TabIndex = 7;
            buttonWriteCSV.Text = "Write CSV";
            buttonWriteCSV.UseVisualStyleBackColor = false;
            buttonWriteCSV.Click += buttonWriteCSV_Click;
            // 
            // buttonReadCSV
            // 
            buttonReadCSV.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            buttonReadCSV.Location = new System.Drawing.Point(0, 0);
            buttonReadCSV.Margin = new System.Windows.Forms.Padding(0);
            buttonReadCSV.Name = "buttonReadCSV";
            buttonReadCSV.Size = new System.Drawing.Size(155, 25);
            buttonReadCSV.TabIndex = 6;
            buttonReadCSV.Text = "Read CSV to array";
            buttonReadCSV.UseVisualStyleBackColor = false;
            buttonReadCSV.Click += buttonReadCSV_Click;
            // 
            // buttonImportExport
            // 
            buttonImportExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonImportExport.Image = Properties.Resources.sym_plus_small;
            buttonImportExport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonImportExport.Location = new System.Drawing.Point(18, 738);
            buttonImportExport.Margin = new System.Windows.Forms.Padding(0);
            buttonImportExport.Name = "buttonImportExport";
            buttonImportExport.Size = new System.Drawing.Size(130, 25);
            buttonImportExport.TabIndex = 135;
            buttonImportExport.Text = "Inport/Export";
            buttonImportExport.UseVisualStyleBackColor = true;
            buttonImportExport.Click += InPortExPort1_Click;
            // 
            // buttonMaths
            // 
            buttonMaths.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonMaths.Image = Properties.Resources.sym_plus_small;
            buttonMaths.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonMaths.Location = new System.Drawing.Point(17, 521);
            buttonMaths.Margin = new System.Windows.Forms.Padding(0);
            buttonMaths.Name = "buttonMaths";
            buttonMaths.Size = new System.Drawing.Size(130, 25);
            buttonMaths.TabIndex = 130;
            buttonMaths.Text = "Maths";
            buttonMaths.UseVisualStyleBackColor = true;
            buttonMaths.Click += buttonMore_Click;
            // 
            // panelRightButtons
            // 
            panelRightButtons.Controls.Add(buttonDone);
            panelRightButtons.Location = new System.Drawing.Point(1253, 13);
            panelRightButtons.Name = "panelRightButtons";
            panelRightButtons.Size = new System.Drawing.Size(110, 106);
            panelRightButtons.TabIndex = 137;
            // 
            // button3
            // 
            button3.BackColor = System.Drawing.Color.FromArgb(23, 170, 130);
            button3.Location = new System.Drawing.Point(160, 25);
            button3.Margin = new System.Windows.Forms.Padding(0);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(112, 25);
            button3.TabIndex = 9;
            button3.Text = "Append CSV";
            button3.UseVisualStyleBackColor = false;
            button3.Click += button3_Click;
            // 
            // DialogExpressionEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(1882, 1047);
            Controls.Add(buttonEquals);
            Controls.Add(panelRightButtons);
            Controls.Add(groupBoxFunctions);
            Controls.Add(panelArrayButtons);
            Controls.Add(groupBoxRefNames);
            Controls.Add(textBoxCurrentVal);
            Controls.Add(panel1);
            Controls.Add(textBoxExpression);
            Location = new System.Drawing.Point(120, 12);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "DialogExpressionEditor";
            Text = "DialogExpressionEditor";
            toolTipStd.SetToolTip(this, "Recalculate expression");
            TopMost = true;
            Load += DialogExpressionEditor_Load;
            panel1.ResumeLayout(false);
            panelArrayFunctions.ResumeLayout(false);
            panelPracRandom.ResumeLayout(false);
            panelMathsFunctions.ResumeLayout(false);
            panelTimeFunctions.ResumeLayout(false);
            panelMiniDoc.ResumeLayout(false);
            panelConditional.ResumeLayout(false);
            groupBoxRefNames.ResumeLayout(false);
            panelArrayButtons.ResumeLayout(false);
            groupBoxFunctions.ResumeLayout(false);
            panelMatrixFunctions.ResumeLayout(false);
            panelImportExportFunctions.ResumeLayout(false);
            panelRightButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
