namespace VALREVIO.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ExpressionCalculator
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ExpressionCalculator()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VALREVIO.Resources.ExpressionCalculator", typeof(ExpressionCalculator).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Add
        {
            get { return ResourceManager.GetString("Add", resourceCulture); }
        }

        internal static string AND
        {
            get { return ResourceManager.GetString("AND", resourceCulture); }
        }

        internal static string CanNotFineOp
        {
            get { return ResourceManager.GetString("CanNotFineOp", resourceCulture); }
        }

        internal static string CanNotUseLeftBracker
        {
            get { return ResourceManager.GetString("CanNotUseLeftBracker", resourceCulture); }
        }

        internal static string CanNotUseRightBracker
        {
            get { return ResourceManager.GetString("CanNotUseRightBracker", resourceCulture); }
        }

        internal static string Div
        {
            get { return ResourceManager.GetString("Div", resourceCulture); }
        }

        internal static string ErrAND
        {
            get { return ResourceManager.GetString("ErrAND", resourceCulture); }
        }

        internal static string ErrCalculate
        {
            get { return ResourceManager.GetString("ErrCalculate", resourceCulture); }
        }

        internal static string ErrMoveLeft
        {
            get { return ResourceManager.GetString("ErrMoveLeft", resourceCulture); }
        }

        internal static string ErrMoveRight
        {
            get { return ResourceManager.GetString("ErrMoveRight", resourceCulture); }
        }

        internal static string ErrNOTOR
        {
            get { return ResourceManager.GetString("ErrNOTOR", resourceCulture); }
        }

        internal static string ErrOR
        {
            get { return ResourceManager.GetString("ErrOR", resourceCulture); }
        }

        internal static string ErrXOR
        {
            get { return ResourceManager.GetString("ErrXOR", resourceCulture); }
        }

        internal static string LeftBracker
        {
            get { return ResourceManager.GetString("LeftBracker", resourceCulture); }
        }

        internal static string Minus
        {
            get { return ResourceManager.GetString("Minus", resourceCulture); }
        }

        internal static string MoveLeft
        {
            get { return ResourceManager.GetString("MoveLeft", resourceCulture); }
        }

        internal static string MoveRight
        {
            get { return ResourceManager.GetString("MoveRight", resourceCulture); }
        }

        internal static string Mul
        {
            get { return ResourceManager.GetString("Mul", resourceCulture); }
        }

        internal static string NeedOp
        {
            get { return ResourceManager.GetString("NeedOp", resourceCulture); }
        }

        internal static string NotBracket
        {
            get { return ResourceManager.GetString("NotBracket", resourceCulture); }
        }

        internal static string NotCalculate
        {
            get { return ResourceManager.GetString("NotCalculate", resourceCulture); }
        }

        internal static string NotNumber
        {
            get { return ResourceManager.GetString("NotNumber", resourceCulture); }
        }

        internal static string NOTOR
        {
            get { return ResourceManager.GetString("NOTOR", resourceCulture); }
        }

        internal static string OnlyFind
        {
            get { return ResourceManager.GetString("OnlyFind", resourceCulture); }
        }

        internal static string Operator
        {
            get { return ResourceManager.GetString("Operator", resourceCulture); }
        }

        internal static string OpNumber
        {
            get { return ResourceManager.GetString("OpNumber", resourceCulture); }
        }

        internal static string OR
        {
            get { return ResourceManager.GetString("OR", resourceCulture); }
        }

        internal static string Positive
        {
            get { return ResourceManager.GetString("Positive", resourceCulture); }
        }

        internal static string Power
        {
            get { return ResourceManager.GetString("Power", resourceCulture); }
        }

        internal static string RightBracker
        {
            get { return ResourceManager.GetString("RightBracker", resourceCulture); }
        }

        internal static string Sub
        {
            get { return ResourceManager.GetString("Sub", resourceCulture); }
        }

        internal static string Surplus
        {
            get { return ResourceManager.GetString("Surplus", resourceCulture); }
        }

        internal static string Unit
        {
            get { return ResourceManager.GetString("Unit", resourceCulture); }
        }

        internal static string XOR
        {
            get { return ResourceManager.GetString("XOR", resourceCulture); }
        }
    }
}
