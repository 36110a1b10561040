using System;
using System.Diagnostics;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;

namespace Bean.Diagnostics
{
    /// <summary>
    /// The base logger.
    /// </summary>
    internal class CommandTimingInterceptor : DbCommandInterceptor
    {
        private readonly Stopwatch stopwatch;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandTimingInterceptor"/> class.
        /// </summary>
        public CommandTimingInterceptor()
        {
            this.stopwatch = new Stopwatch();
        }

        /// <summary>
        /// The scalar executing.
        /// </summary>
        /// <param name="command">
        /// The command.
        /// </param>
        /// <param name="interceptionContext">
        /// The interception context.
        /// </param>
        public override void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            var commandText = command.CommandText;
            base.ScalarExecuting(command, interceptionContext);
            this.stopwatch.Restart();
        }

        /// <summary>
        /// The scalar executed.
        /// </summary>
        /// <param name="command">
        /// The command.
        /// </param>
        /// <param name="interceptionContext">
        /// The interception context.
        /// </param>
        public override void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            this.stopwatch.Stop();
            if (interceptionContext.Exception != null)
            {
                Trace.TraceError(@"{0}{1}", command.CommandText, interceptionContext.Exception.ToString());
            }
            else
            {
                Trace.TraceInformation("{0} ms {1}", this.stopwatch.ElapsedMilliseconds, command.CommandText);
            }

            base.ScalarExecuted(command, interceptionContext);
        }

        /// <summary>
        /// The non query executing.
        /// </summary>
        /// <param name="command">
        /// The command.
        /// </param>
        /// <param name="interceptionContext">
        /// The interception context.
        /// </param>
        public override void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            //获取、修改命令文本
                command.CommandText =command.CommandText.Replace("[dbo].", "");

            base.NonQueryExecuting(command, interceptionContext);
            this.stopwatch.Restart();
        }

        /// <summary>
        /// The non query executed.
        /// </summary>
        /// <param name="command">
        /// The command.
        /// </param>
        /// <param name="interceptionContext">
        /// The interception context.
        /// </param>
        public override void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            this.stopwatch.Stop();
            if (interceptionContext.Exception != null)
            {
                Trace.TraceError(@"{0}{1}", command.CommandText, interceptionContext.Exception.ToString());
            }
            else
            {
                Trace.TraceInformation("{0} ms {1}", this.stopwatch.ElapsedMilliseconds, command.CommandText);
            }

            base.NonQueryExecuted(command, interceptionContext);
        }

        /// <summary>
        /// The reader executing.
        /// </summary>
        /// <param name="command">
        /// The command.
        /// </param>
        /// <param name="interceptionContext">
        /// The interception context.
        /// </param>
        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            base.ReaderExecuting(command, interceptionContext);
            this.stopwatch.Restart();
        }

        /// <summary>
        /// The reader executed.
        /// </summary>
        /// <param name="command">
        /// The command.
        /// </param>
        /// <param name="interceptionContext">
        /// The interception context.
        /// </param>
        public override void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            this.stopwatch.Stop();
            if (interceptionContext.Exception != null)
            {
                Trace.TraceError(@"{0}{1}", command.CommandText, interceptionContext.Exception.ToString());

            }
            else
            {
                Trace.TraceInformation("{0} ms {1}", this.stopwatch.ElapsedMilliseconds, command.CommandText);

            }

            base.ReaderExecuted(command, interceptionContext);
        }
    }
}
