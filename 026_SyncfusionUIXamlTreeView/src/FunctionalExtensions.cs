using System.Linq.Expressions;
namespace Syncfusion.UI.Xaml.TreeView
{
    internal static class FunctionalExtensions
    {
        /// <summary>
        /// An extension method that creates a new instance of a type.
        /// </summary>
        /// <param name="type">The object type that has to be initialized.</param>
        /// <returns>An instance of the specified type.</returns>
        internal static object CreateNew(this System.Type type)
        {
            // The parameter is never referenced by the body; it only makes the compiled delegate
            // take one argument, so DynamicInvoke must pass a one-element array.
            ParameterExpression parameterExpression = Expression.Parameter(type, type.Name);
            // Requires a public parameterless constructor; otherwise building the expression
            // throws. The empty binding list sets no members.
            MemberInitExpression expression = Expression.MemberInit(Expression.New(type), new System.Collections.Generic.List<MemberBinding>());
            LambdaExpression lambdaExpression = Expression.Lambda(expression, parameterExpression);
            // Compiling runs on every call, so each creation pays the full expression compilation
            // cost.
            System.Delegate result = lambdaExpression.Compile();
            return result.DynamicInvoke(new object[1]);
        }
    }
}
