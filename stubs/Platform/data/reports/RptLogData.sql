-- RptLogData: 日志查询: the log entries of LogData (fixed columns, no output items). Filters: dateBegin/dateEnd
-- -> date, LogTypeID (0 消息, 1 错误), Source/Module/Action/Location (one checked: OtherFilter; several: a filter table named like the
-- column), User, BillNo, Message (equality). Recipe: RptStock.sql.
CREATE VIEW RptLogData AS
SELECT
    l.LogID AS 日志编号,
    l.LogDate AS 日志时间,
    t.LogType AS 日志类型,
    l.Source AS 来源,
    l.Module AS 模块,
    l.Action AS 操作,
    l.Location AS 地点,
    l.UserNo AS 操作员,
    l.Message AS 日志内容,
    l.Source AS Source,
    l.Module AS Module,
    l.Action AS Action,
    l.Location AS Location,
    l.UserNo AS User,
    l.Message AS Message,
    l.LogType AS LogTypeID,
    l.LogDate AS date
FROM LogData l
LEFT JOIN DictLogType t ON t.ID = l.LogType;
