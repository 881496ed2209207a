using System;

namespace Ixmefen.DBUtility
{
    /// <summary>
    /// 事务中一条 CommandInfo 执行后的判断方式（DbHelperSQL.ExecuteSqlTran 按它决定继续还是回滚）
    /// </summary>
    /// <remarks>
    /// 名称照调用处原样保留，包括两种拼写（WhenHaveContine/WhenHaveContinue，ExcuteEffectRows/ExecuteEffectRows）。
    /// </remarks>
    public enum EffentNextType
    {
        /// <summary>
        /// 对其他语句无任何影响
        /// </summary>
        None,
        /// <summary>
        /// 当前语句必须为"select count(1) from .."格式，如果存在则继续执行，不存在回滚事务
        /// </summary>
        WhenHaveContine,
        /// <summary>
        /// 同 WhenHaveContine
        /// </summary>
        WhenHaveContinue,
        /// <summary>
        /// 同 WhenHaveContine
        /// </summary>
        WhenHaveContinueInfo,
        /// <summary>
        /// 同 WhenHaveContine
        /// </summary>
        WhenHaveContinueQuery,
        /// <summary>
        /// 同 WhenHaveContine
        /// </summary>
        WhenHaveContinueWhenEqual,
        /// <summary>
        /// 当前语句必须为"select count(1) from .."格式，如果不存在则继续执行，存在回滚事务
        /// </summary>
        WhenEqualZero,
        /// <summary>
        /// 当前语句影响到的行数必须大于0，否则回滚事务
        /// </summary>
        ExcuteEffectRows,
        /// <summary>
        /// 同 ExcuteEffectRows
        /// </summary>
        ExecuteEffectRows,
        /// <summary>
        /// 同 ExcuteEffectRows
        /// </summary>
        CheckEffectRows,
        /// <summary>
        /// 同 ExcuteEffectRows
        /// </summary>
        SolicitationIsExecuteNextAndRaiseErrorWhenNoEffect,
        /// <summary>
        /// 当前语句影响到的行数必须等于1，否则回滚事务
        /// </summary>
        ExcuteEffectRowsMustEqualOne,
        /// <summary>
        /// 同 ExcuteEffectRowsMustEqualOne
        /// </summary>
        WhenEqualMustOne,
        /// <summary>
        /// 直接执行（CommandInfo 不带事件，没有可引发的）
        /// </summary>
        SolicitationEvent,
        /// <summary>
        /// 直接执行
        /// </summary>
        SolicitationStatement,
        /// <summary>
        /// 直接执行
        /// </summary>
        SolicitationTable,
        /// <summary>
        /// 直接执行
        /// </summary>
        SignleExecuteWithResultByInvokeTime,
        /// <summary>
        /// 直接执行
        /// </summary>
        NoLockSelect,
        /// <summary>
        /// 直接执行，不加条件
        /// </summary>
        NoCondition
    }
}
