namespace Syretec.General.Info
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    /// <summary>
    /// This collects the names of properties that are read directly on the lambda parameter, such
    /// as x.A. Nested access like x.B.C records B, and C only if its target is the parameter.
    /// </summary>
    internal class CalculationExpressionParameterEvaluator : ExpressionVisitor
    {
        private readonly ParameterExpression parameter;
        private readonly HashSet<string> propertyNames;

        public CalculationExpressionParameterEvaluator(ParameterExpression parameter)
        {
            this.parameter = parameter;
            this.propertyNames = new HashSet<string>();
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            if (node.Member.MemberType == System.Reflection.MemberTypes.Property)
            {
                ParameterExpression prm = node.Expression as ParameterExpression;
                // Parameters are matched by name, not by reference, so a nested lambda with a
                // parameter of the same name is also counted.
                if (prm != null && prm.Name == this.parameter.Name)
                {
                    // The Contains check is redundant, because HashSet.Add already ignores
                    // duplicates.
                    if (!this.propertyNames.Contains(node.Member.Name))
                    {
                        this.propertyNames.Add(node.Member.Name);
                    }
                }                
            }

            // The visit continues into child nodes so that deeper property accesses are found.
            return base.VisitMember(node);
        }

        public IEnumerable<string> PropertyNames => this.propertyNames;
    }

    /// <summary>
    /// Beschreibt ein berechenbares Wert, abhänging von einem Wert.
    /// </summary>
    /// <typeparam name="TSource">Alle unterstützenden Ausgangswert.</typeparam>
    /// <typeparam name="TTarget">Der Zielwert.</typeparam>
    public class ExpressionInfo<TSource, TTarget> : IExpressionInfo
    {
        private readonly Func<TSource, TTarget> calc;
        private readonly HashSet<string> propertyNames;

        /// <summary>
        /// Erzeugt eine neue Instanz.
        /// </summary>
        /// <param name="calcExpression">Der Ausdruck liefert der Wert für der Zielwert von dem Ausgangswert.</param>
        public ExpressionInfo([System.Diagnostics.CodeAnalysis.SuppressMessage("SonarLint.CodeSmell", "S2259:Null pointers should not be dereferenced", Justification = "Ok.")] Expression<Func<TSource, TTarget>> calcExpression)
        {
            if (calcExpression == null)
            {
                throw new ArgumentNullException(nameof(calcExpression));
            }

            // The expression is compiled once here, and the result is reused by every call to
            // Calculate.
            this.calc = calcExpression.Compile();

            // Only the first lambda parameter is tracked. Properties of captured variables are
            // ignored.
            CalculationExpressionParameterEvaluator ac = new CalculationExpressionParameterEvaluator(calcExpression.Parameters[0]);
            ac.Visit(calcExpression.Body);
            // The names are copied so that the evaluator does not outlive the constructor.
            this.propertyNames = new HashSet<string>(ac.PropertyNames);
        }

        /// <summary>
        /// Errechne der Zielwert vom Ausgangswert.
        /// </summary>
        /// <param name="source">Der Ausgangswert.</param>
        /// <returns>Liefert der errechnete Wert.</returns>
        public TTarget Calculate(TSource source)
        {
            return this.calc.Invoke(source);
        }

        /// <summary>
        /// Prüfe ob der errechnete Wert durch eine bestimmte Eigenschaft des Ausgangswertes abhängt.
        /// </summary>
        /// <param name="propertyName">Der zu prüfender Eigenschaftsname.</param>
        /// <returns>Liefert <see langword="true"/>, falls der errechnete Wert von der Eigenschaft abhängt; andernfalls <see langword="false"/>.</returns>
        public bool DependsOnProperty(string propertyName)
        {
            // The comparison is ordinal and case-sensitive, matching the exact member names.
            return this.propertyNames.Contains(propertyName);
        }

        /// <summary>
        /// Hole die Eigenschaftsnamen die vom errechneten Wert abhängen.
        /// </summary>
        public IEnumerable<string> DependentPropertyNames => this.propertyNames;
    }
}
