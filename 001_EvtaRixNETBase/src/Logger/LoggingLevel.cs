/*
 * Levels are short values rising from OFF at 1 to ALL at 7, so they compare numerically;
 * default(LoggingLevel) is 0 and matches no member.
 */
namespace EvtaRix.NET.Base.Logger
{
    public enum LoggingLevel : short
    {
        OFF = 1,
        FATAL = 2,        
        ERROR = 3,
        WARN = 4,
        INFO = 5,
        DEBUG = 6,
        ALL = 7
    } 	          
}
