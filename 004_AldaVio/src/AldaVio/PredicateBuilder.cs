/*
 * Builds boolean expression trees over T that chain with Or and And into one filter; True and
 * False are starting values, since false leaves an Or chain unchanged and true an And chain.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;


namespace AldaVio
{
	public static class PredicateBuilder
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Expression<Func<T, bool>> True<T>() { return f => true; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Expression<Func<T, bool>> False<T>() { return f => false; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2) 
		{
			// expr2 is invoked with expr1's parameters so the result keeps one parameter; OrElse
			// evaluates expr2 only when expr1 is false.
			var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
			return Expression.Lambda<Func<T, bool>>
				  (Expression.OrElse(expr1.Body, invokedExpr), expr1.Parameters);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2) 
		{
			// AndAlso evaluates expr2 only when expr1 is true.
			var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
			return Expression.Lambda<Func<T, bool>>
				  (Expression.AndAlso(expr1.Body, invokedExpr), expr1.Parameters);
		}
	}
}
