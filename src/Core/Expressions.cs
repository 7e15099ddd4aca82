/*
 * Query parts on both sides: callers build selectors and filter groups holding live values, while
 * received operations carry an int query type and each filter's value as text in SValue.
 */
using System.Linq.Expressions;

namespace Common.Lib.Core.Expressions;

public interface IExpressionBuilder
{
}

public interface IPropertySelector : IExpressionBuilder
{
    string PropertyName { get; }
}

public interface IQueryExpression
{
    string PropertyName { get; }
    ExpressionType Operation { get; }
    object Value { get; }
}

public class ExpressionsGroup : IExpressionBuilder
{
    public List<IQueryExpression> Expressions { get; } = [];
}

public interface IQueryExpressionInfo
{
    string PropertyName { get; }
    ExpressionType Operation { get; }
    string SValue { get; }
}

public interface IQueryOperationInfo
{
    int QueryType { get; }
    IEnumerable<IQueryExpressionInfo> Expressions { get; }
}
