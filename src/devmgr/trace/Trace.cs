using java.lang;
using java.io;
using java.util;
using java.util.logging;
using java.text;

namespace devmgr.trace{
    /**
     * This class is used to facilitate tracing in the client. New code SHOULD
     * use Java's standard logging utilities directly, instead of this class.<p>
     * 
     * The use of this class to write debug information to standard error is
     * controlled on a per component basis. Tracing can be turned on and off for
     * various portions of the client through adjustments to the Log.properties
     * file. When specifying arguments the standard Java formatter format
     * parameters may be used.<p>
     *
     * IOExceptions are thrown during the setTraceConfiguration method if the
     * trace file was specified, but the file cannot be created.
     */
    public class Trace : java.lang.Object, TraceConstants{
        
        /**
         * The trace component representing other CommonComponents.
         */
        public const string DEVMGR_LOGGER_NAME = "devmgr";
        
        /**
         * The dot delimited path to devmgr logging levels.
         */
        public const string DEVMGR_LOGGER_PATH = "devmgr.";
        
        /**
         * The top level logger. Used for the application specific loggers.
         */
        public const string ROOT_LOGGER_NAME = "";
        
        /**
         * The postfix of the loggers level. Appended to the logger name to
         * specifiy the logging level in log.properties. 
         */
        private const string LEVEL_PROPERTY_KEY_SUFFIX = ".level";
        
        /**
         * The configuration file name for the loggers.
         */
        private const string LOGGING_PROPERTIES = "logging.properties";
        
        /**
         * Java property for searching for the logging.properties.
         */
        public const string LOGGING_CONFIG_FILE = "java.util.logging.config.file";
        
        /**
         * Byte buffer tracing constant.
         */
        private const int BYTES_PER_LINE = 16;

        /**
         * Buffer size
         */
        private const int COPY_BUFFER_SIZE = 2048;
        
        /**
         * Byte buffer tracing constant.
         */
        private const char BYTE_SEPARATOR = '.';

        /**
         * Constant indicating that a new line be inserted between successive
         * tracing statements.
         */
        private const bool END_LINE = true;

        /**
         * Constant indicating that no new line be inserted between successive
         * tracing statememts.
         */
        private const bool DONT_END_LINE = !END_LINE;
        
        /**
         * Constant indicating that an extended message header will be inserted
         * with the tracing statement.
         */
        private const bool ADD_HEADER = true;
        
        /**
         * Constant indicating that no extended header will be inserted with the
         * tracing statement.
         */
        private const bool DONT_ADD_HEADER = !ADD_HEADER;
        
        /**
         * This class extends Level adding the Old style low trace message level.
         * This class was created because Level does not have an accessor to the
         * private variable intValue, so we had to extend it to build a
         * utility on top of the existing levels.
         */
        [System.Serializable]
        internal sealed class OldTraceLevel : Level{
            
            /**
             * Use the string constructor and intValue.
             */
            public OldTraceLevel(int level) : base("", level){
            }
            
            /**
             * Create a logging level just below FINEST.
             */
            public OldTraceLevel() : this(Level.FINEST.intValue() - 1){
            }
        }

        /**
         * A hook to store the thread name when the record is created,
         * so it can be printed when it is written to a Handler. It also
         * allows us to store if we should insert a new line after this
         * tracing statement and if we should add a header to this
         * tracing statement.
         */
        [System.Serializable]
        internal sealed class TraceLogRecord : LogRecord{

            /**
             * Indicates whether or not we should insert a new line after this
             * tracing statement so long as the formatter supports it.
             */
            private bool mi_DoInsertNewLine;
            
            /**
             * Indicates whether or not we should add a header to this
             * tracing statement so long as the formatter supports it.
             */
            private bool mi_DoAddRecordHeader;
            
            /**
             * Stores a reference to the thread name of the thread
             * that is creating this logging record.
             */
            private string mi_ThreadName;

            /**
             * Create a logging record with the given level and
             * message, which can be associated with the given
             * attributes for new line and message header
             * attributes.
             *
             * @param level The logging level.
             * @param message The message associated with this logging
             * record.
             * @param newLine Boolean, if true: add a new line after this
             * message; if false: don't add a new line after this
             * message.
             * @param header Boolean, if true: add a header to the beginning
             * of this tracing statement; if false: don't add a
             * header to the beginning of this tracing statement.
             */
            public TraceLogRecord(Level level, string message, bool newLine, bool header) : base(level,message){
                this.mi_DoInsertNewLine = newLine;
                this.mi_DoAddRecordHeader = header;
                // The thread name is taken when the record is built, because the formatter may run
                // later on another thread.
                this.mi_ThreadName = Thread.currentThread().getName();
            }
            
            /**
             * Used by Formatters to determine if a message header should be added
             * to this tracing statement when it is formatted for display. If
             * we are grouping tracing statements together, then only the first
             * statement of a group gets a header.
             * @return Whether or not to add a header to this tracing statement.
             */
            public bool getDoAddRecordHeader(){
                return mi_DoAddRecordHeader;
            }
            
            /**
             * Used by Formatters to determine if a new line should be added to
             * this tracing statement when it is formatted for display.
             * @return Whether or not to add a new line to the end of this
             * tracing statement.
             */
            public bool getDoInsertNewLine(){
                return mi_DoInsertNewLine;
            }
            
            /**
             *  Returns the name of the thread that this message was logged from.
             * 
             * @return A thread name.
             */
            public string getThreadName(){
                return mi_ThreadName;
            }
        }
        
        /**
         * The trace formatter used by the PreferenceFileHandler.
         */
        public class TraceFormatter : SimpleFormatter{
            
            /**
             * The date for the log header is required for every formated record.
             * Rather than instantiate a new Date object every time we format a
             * logging record, we use the same object for each format request.
             */
            private Date mi_CurrentDate;
            
            /**
             * The array of Object arguments required by the MessageFormatter.
             * Rather than instantiate a new array every time we format a logging
             * record, we use the same array for each format request.
             */
            private object[] mi_Arguments;
            
            /**
             * The actual MessageFormatter. Even this will only be instantiated
             * one time, when we actually need it.
             */
            private MessageFormat mi_Formatter;
            
            /**
             * The system dependent line separator.
             */
            private static readonly string LINE_SEPARATOR = java.lang.System.getProperty("line.separator");
            
            /**
             * Format of the loggers date.
             */
            private const string FORMAT = "{0,date,short} {0,time}";
            
            /**
             * Default constructor, initialize our private items.
             */
            public TraceFormatter(){
                this.mi_CurrentDate = new java.util.Date();
                this.mi_Arguments = new object[]{mi_CurrentDate};
            }
            
            /**
             * Formats a logging record with a header holding the date, the source
             * class and method, the level, the thread name and the logger name,
             * followed by the message and any stack trace.
             * The header and the trailing new line are taken from the
             * TraceLogRecord if this message is a TraceLogRecord.
             * 
             * @param lr The logging message.
             * @return The formatted log message.
             */
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public override string format(LogRecord lr){
                PrintWriter pw = null;
                
                StringBuffer sb = new StringBuffer();
                int doAddHeader = 1;
                int doInsertNewLine = 1;
                string loggerThreadName;
                
                //When this condition is false, we will ALWAYS have a header and a new line,no grouping.
                if(lr is TraceLogRecord){
                    // Records that are not TraceLogRecords keep the defaults of 1, so they always
                    // get a header and a new line.
                    doAddHeader = ((TraceLogRecord)lr).getDoAddRecordHeader() ? 1 : 0;
                    doInsertNewLine = ((TraceLogRecord)lr).getDoInsertNewLine() ? 1 : 0;
                    loggerThreadName = ((TraceLogRecord)lr).getThreadName();
                }else{
                    /*
                     * This will make this format us a lot more flexible.
                     * It changes the requirement to use TraceLogRecords to actually
                     * use this formatter.
                     */
                    loggerThreadName = Thread.currentThread().getName();
                }
                
                if(doAddHeader != 0){
                    // The shared Date held in mi_Arguments is reused; the synchronized method
                    // keeps concurrent formats from overwriting it.
                    mi_CurrentDate.setTime(lr.getMillis());
                    java.lang.StringBuffer date = new java.lang.StringBuffer();
                    
                    if(mi_Formatter == null){
                        this.mi_Formatter = new java.text.MessageFormat(FORMAT);
                    }
                    mi_Formatter.format(mi_Arguments, date, null);
                    sb.append(date);
                    if(lr.getSourceClassName() != null){
                        string source = lr.getSourceClassName();
                        // Remove the package information.
                        source = source.Substring(source.LastIndexOf('.') + 1);
                        sb.append(" ");
                        sb.append(source);
                    }
                    if(lr.getSourceMethodName() != null){
                        sb.append('.');
                        sb.append(lr.getSourceMethodName());
                        sb.append(" ");
                    }
                    sb.append(lr.getLevel().getLocalizedName());
                    sb.append(": ");
                    // Add the thread name.
                    sb.append("(");
                    sb.append(loggerThreadName);
                    sb.append(") ");
                    // Add the logger's name.
                    sb.append(lr.getLoggerName());
                    sb.append(": ");
                }// Otherwise nothing

                // Add the message.
                sb.append(this.formatMessage(lr));
                if(lr.getThrown() != null){
                    try{
                        // Add the new line constant
                        sb.append(LINE_SEPARATOR);
                        
                        StringWriter sw = new StringWriter();
                        pw = new PrintWriter(sw);
                        java.lang.Throwable.instancehelper_printStackTrace(lr.getThrown(), pw);
                        sb.append(sw.toString());
                    }catch(java.lang.Exception unhandled){
                        // Component 107 is used for errors inside tracing itself.
                        Trace.printStackTrace(TraceConstants.TRACE_ERRORS, Level.WARNING, unhandled);
                    }finally{
                        if(pw != null){
                            pw.close();
                        }
                    }
                }// Otherwise don't print a stack trace.

                if(doInsertNewLine != 0){
                    // Add a new line constant.
                    sb.append(LINE_SEPARATOR);
                }
                return sb.toString();
            }
        }
        
        /**
         * Our shared instance of the current object.
         */
        private static Trace m_Trace = null;
        
        /**
         * Here for backwards compatibility.
         * The greatest constant for the old level values.
         */
        private static readonly java.util.logging.Level OLD_TRACE_LEVEL = new Trace.OldTraceLevel();
        
        private static bool m_GlobalTracing = false;
        
        /**
         * This is so that we know if we should add a header to grouped tracing
         * statements. To know if we should add a header to the tracing statement.
         * By default this is true. It is also used for just tracing statements
         * without grouping, this is to keep the expected behavior from previous
         * version for stderr and IBM_SYMsdk_?.log files. 
         */
        private static bool m_DoAddHeader = true;
        
        /// <summary>
        /// One below OFF, so startGroup caches records whenever a component is not OFF.
        /// </summary>
        private static readonly Level HIGHEST_TRACE_LEVEL = new Trace.OldTraceLevel(Level.OFF.intValue() - 1);
        
        /**
         * The grouped logging records, stored in lists keyed by the trace
         * component. If a component has an entry here, then we are currently
         * writing grouped messages and we will store each message for later
         * rather than actually logging it. When we get to the end statement
         * of the grouping, we log the stored messages together.
         */
        private static java.util.Map m_GroupCache = null;
        
        /**
         * Store the path to the component in Trace. This is used as a logger
         * for printing out errors that may occur, while the logging configuration
         * is in a weird configuration state.
         */
        private static readonly string TRACE_COMPONENT_PATH = DEVMGR_LOGGER_PATH + "CommonComponents." + typeof(Trace).FullName;
        
        /**
         * This is our global object that can have its level
         * state changed, but must always accurately represent
         * our global tracing levels. These are the component trees.
         */
        private static readonly java.util.logging.Level[] m_ComponentTracing = new Level[TraceConstants.TRACE_COMPONENTS.Length];
        
        /**
         * This holds the file path to file were the logged information will
         * be stored. If this level is not set to ALL, then the console may not
         * display these messages, based on their level. If they level is '', then
         * console is used for the logging device.
         */
        private static string m_TraceFile = "";
        
        /**
         * Current cache tracing parameter.
         */
        private static bool m_CacheTracing = false;
        
        /**
         * This constant allows us to do quick tests to determine if we are logging.
         */
        private static readonly int OFF_VALUE = Level.OFF.intValue();
        
        /**
         * This is a binary representation of HEX digits.
         */
        private static readonly char[] UPPER_DIGIT_TABLE = {
            '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
        };
        
        /**
         * This is a binary representation of hex numbers.
         */
        private static readonly char[] LOWER_DIGIT_TABLE = {
            '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f'
        };
        
        /**
         * Prints a message without any formatted items.
         *
         * @param i This is the trace constant that references this trace message.
         * @param l The Level of the message.
         * @param str This is the message to output.
         */
        public static void println(int i, Level l, string str){
            println(i, l, str, (object[])null);
        }
        
        /**
         * Returns the current instance of the Trace class. This is a singleton
         * class, so only one instance may exist.
         *
         * @return The Trace instance.
         */
        public static Trace getTrace(){
            // The check is synchronized, so only one Trace is constructed and the configuration
            // is read once.
            lock(typeof(Trace)){
                if(m_Trace == null){
                    m_Trace = new Trace();
                }
            }
            return m_Trace;
        }
        
        /**
         * This method enables tracing for the specified components. If an
         * empty array is passed for the trace constants, then all components
         * are enabled.
         *
         * @param iarr This is a list of trace constants that you want to have enabled.
         * @param str The absolute path for the file. 
         * If it is a file that does not have the directories created, then
         * an IOException will be thrown. If this is "", then debugging information
         * is sent to stderr.
         * @exception java.io.IOException Thrown when the traceFilePath cannot
         * be created for any reason, the directories do not exist,
         * permissions may be lacking, or other reasons.
         * @see disableAll
         */
        public virtual void enableComponents(int[] iarr, string str){
            bool[] zArr = new bool[m_ComponentTracing.Length];
            int i;
            if(iarr.Length == 0){
                java.util.Arrays.fill(zArr, true);
            }else{
                //Enable all the ones that were enabled before
                //The problem is this is at the OFF level, so for backwards compatibility
                //we have to enable currently disabled components. These components
                //can be disabled by either the properties file, the
                //setTraceConfiguration method.
                for( i = 0; i < zArr.Length; i++){
                    // Components that are not OFF stay enabled, so enabling a few components never
                    // disables the others.
                    zArr[i] = !m_ComponentTracing[i].equals(Level.OFF);
                }
                //Enable all the ones specified, including the disabled ones.
                for( i = 0; i < iarr.Length; i++){
                    // Each entry must be a valid component index, or this throws
                    // IndexOutOfRangeException.
                    zArr[iarr[i]] = true;
                }
            }
            // This should enable all of the ones that were previously enabled in addition
            // to the ones specified in iarr.
            TraceConfiguration traceConfiguration = new TraceConfiguration(true, zArr, str == null ? m_TraceFile : str);
            this.setTraceConfiguration(traceConfiguration);
        }
        
        public static void printStackTrace(int i, Level level, System.Exception th){
            // Only print the stack trace if we're tracing.
            if(isTracing(i, level)){
                printToOutput(i, level, END_LINE, m_DoAddHeader, th, "");
            }
        }
        
        /**
         * the variable parameter version will be formatted with the old style,
         * this will be removed in a future release and will just be a callthrough
         * for String.format.
         * Used to print a message using the PrintStream format function.
         *
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param str This is the string to be formatted.
         * @param obj1 This is the first argument to the str.
         * @param obj2 This is the second argument to the str.
         * @param obj3 This is the third argument to the str.
         * @deprecated
         * @see printf
         */
        [System.Obsolete]
        public static void printf(int i, string str, object obj1, object obj2, object obj3){
            vprintfnew(i, str, obj1, obj2, obj3);
        }
        
        /**
         * Used to print a message using the Exception's printStackTrace function.
         *
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param th This is the exception that was thrown which needs to
         * have its stack trace printed out.
         * @see printStackTrace(Level, Throwable)
         * @deprecated
         */
        [System.Obsolete]
        public static void printStackTrace(int i, System.Exception th){
            printStackTrace(i, Level.WARNING, th);
        }

        /**
         * Used to print a message using the PrintStream println function.
         * Appends a newline character to the end of the message.
         *
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param str This is the message to output.
         * @see println(int, Level, String)
         * @deprecated
         */
        [System.Obsolete]
        public static void println(int i, string str){
            // Component 79 always logs at WARNING; every other component uses the level just below
            // FINEST.
            println(i, i != 79 ? Trace.OLD_TRACE_LEVEL : Level.WARNING , str);
        }

        /**
         * Used to avoid performing unnecessary computation if it will not be
         * displayed.
         *
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @return Whether the message should be traced.
         * @deprecated
         */
        [System.Obsolete]
        public static bool isTracing(int i){
            return isTracing(i, (i != 79) ? Trace.OLD_TRACE_LEVEL : Level.WARNING);
        }

        /**
         * Used to print a message using the PrintStream format function.
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param str This is the message to output.
         * @param obj1 The first argument for the printf formating.
         * @param obj2 The second argument for the printf formating.
         * @deprecated
         * @see printf
         */
        [System.Obsolete]
        public static void printf(int i, string str, object obj1, object obj2){
            vprintf(i, str, new object[]{
                obj1,
                obj2
            });
        }
        
        /**
         * Used to print a message using the PrintStream format function.
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param str This is the message to output.
         * @param obj The first argument for the printf formating.
         * @deprecated
         * @see printf
         */
        [System.Obsolete]
        public static void printf(int i, string str, object obj){
            vprintf(i, str, new object[]{
                obj
            });
        }
        
        /**
         * This configures the loggers with the properties in Log.Properties.
         * This should be called once during static initializer time, so it
         * is made private to prevent any additional code calling it.
         * This also defines if we should use the specific logging levels
         * or the old levels.
         */
        private static void setLoggingPropertiesLocation(){
            BufferedInputStream lc = null;
            //Look to see what the system Property of "devmgr.datadir" is, to determine
            //if the user has a specific directory they would like to store the logging file.
            if(java.lang.System.getProperty(LOGGING_CONFIG_FILE) == null){
                //Get the system property for the data directory.
                string devmgr_datadir = java.lang.System.getProperty("devmgr.datadir");
                if(devmgr_datadir != null){
                    //Try to first see if there is a current directory in the devmgr.datadir that 
                    //specifies logging.properties. If there is not then copy the one from the jar file.
                    //If that file copy does not work, default back to the one in the jar file, which is
                    //not good because it is not writeable.
                    File file = new File(devmgr_datadir, LOGGING_PROPERTIES);
                    try{
                        //Copy the internal log.properties to the data directory and set it up for logging levels.
                        if(!file.exists()){
                            copyLoggingProperties(file);
                        }
                        java.lang.System.setProperty(LOGGING_CONFIG_FILE, file.getPath());
                    }catch(java.lang.Exception){
                        java.lang.System.err.println("The logging.properties could not be copied from the jar file to the data directory. The properties in the jar file will be used.");
                        //Assign the resource within the jar file as the configuration file
                        java.lang.System.setProperty(LOGGING_CONFIG_FILE, ((java.lang.Class)typeof(Trace)).getResource(LOGGING_PROPERTIES).getFile());
                        //If getting that resource fails, then we do not want to
                        //use the resource and from now on we will assume that the
                        //resource has NOTHING in it.
                        try{
                            lc = new java.io.BufferedInputStream(((java.lang.Class)typeof(Trace)).getResource(LOGGING_PROPERTIES).openStream());
                        }catch(IOException){
                            java.lang.System.err.println("The logging.properties could not be opened from the jar file.");
                        }
                    }
                }else{
                    //Assign the resource within the jar file as the configuration file
                    java.lang.System.setProperty(LOGGING_CONFIG_FILE, ((java.lang.Class)typeof(Trace)).getResource(LOGGING_PROPERTIES).getFile());
                    //If getting that resource fails, then we do not want to
                    //use the resource and from now on we will assume that the
                    //resource has NOTHING in it.
                    try{
                        lc = new java.io.BufferedInputStream(((java.lang.Class)typeof(Trace)).getResource(LOGGING_PROPERTIES).openStream());
                    }catch(IOException){
                        java.lang.System.err.println("The logging.properties could not be opened from the jar file.");
                    }
                }
            }
            //If the InputStream is null, then the configuration is read from
            //the file named by the LOGGING_CONFIG_FILE property.
            
            try{
                LogManager lm = LogManager.getLogManager();
                // A stream opened from the jar resource takes precedence over the file named by
                // the property.
                if(lc != null){
                    lm.readConfiguration(lc);
                }else{
                    lm.readConfiguration();
                }
            }catch(java.lang.Exception){
                java.lang.System.err.println("The logging.properties could not be read.  Defaulting to XML output for files and SimpleFormat for the console.");
            }finally{
                if(lc != null){
                    try{
                        lc.close();
                    }catch(java.io.IOException){
                        java.lang.System.err.println("The logging.properties stream from the jar file could not be closed.");
                    }
                }
            }
        }
        
        /**
         * This adds the info for the devmgr.CommonComponents class to the logging
         * configuration.
         * Here for backwards compatibility.
         */
        private static void updateComponentTracingFromProperties(){
            LogManager lm = LogManager.getLogManager();
            initLoggerFromPropertiesFile(lm, Trace.ROOT_LOGGER_NAME);
            initLoggerFromPropertiesFile(lm, Trace.DEVMGR_LOGGER_NAME);
            string ll;
            int x;
            for( x = 0; x < TraceConstants.CORE_ASSETS.Length; x++){
                ll = DEVMGR_LOGGER_PATH + TraceConstants.CORE_ASSETS[x];
                initLoggerFromPropertiesFile(lm, ll);
            }
            for( x = 0; x < TraceConstants.TRACE_COMPONENTS.Length; x++){
                ll = DEVMGR_LOGGER_PATH + TraceConstants.TRACE_COMPONENTS[x].getCoreAssetName() + "." + Integer.toString(x);
                m_ComponentTracing[x] = initLoggerFromPropertiesFile(lm, ll);
            }
        }

        /**
         * This is the default constructor, since this class should not
         * be used by anything except for static references. The class
         * clearly marks the constructor as private.
         */
        private Trace(){
            //Have to load the configuation file before we use the Logging framework
            setLoggingPropertiesLocation();
            updateComponentTracingFromProperties();
        }
        
        /**
         * Gets the enabled status for this trace constant. Useful for determing
         * if a message should be printed by the printf method,
         * without having to call the method every time.
         *
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the beginning of the message.
         * @param l The Level of the message.
         * @return true if the output for the trace constant has been enabled.
         */
        public static bool isTracing(int i, Level l){
            return m_GlobalTracing && isLoggable(i, l);
        }
        
        /**
         * Checks to see if a logging level will be printed by the specific logger.
         * @param component The index into the m_ComponentTracing
         * @param level The java.util.logger.Level to compare.
         */
        private static bool isLoggable(int component, Level level){
            // A null component level counts as loggable; otherwise the message level must reach
            // the component level and the component must not be OFF. Example: a component at FINE
            // (500) rejects FINEST (300).
            return !(m_ComponentTracing[component] != null && (level.intValue() < m_ComponentTracing[component].intValue() || m_ComponentTracing[component].intValue() == OFF_VALUE));
        }

        /**
         * This method appends to the specified level using line spacing of 1. Use this format
         * if they are in doubt, this is for backwards compatibility only.
         * @see printToOutput
         *
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param level The Level of the message.
         * @param str This is the message to output.
         * @param objarr If the message includes any formatted items, these will
         * be substituted into the message str.
         */
        public static void println(int i, Level level, string str, params object[] objarr){
            if(isTracing(i, level)){
                printToOutput(i, level, END_LINE, m_DoAddHeader, null, str, objarr);
            }
        }
        
        /**
         * This is a private method that builds a logging record for the message.
         * A record is created, and the location from which the caller called
         * the method is stored in it.
         * If the component is currently grouping its messages, the record is
         * stored until the group ends; otherwise it is logged immediately.
         * @param component This is the trace constant that references this trace message.
         * @param level The Level of the message.
         * @param newLine Whether or not to include a new line at the end of the message.
         * @param addHeader Whether or not to include a header in the message.
         * @param thrown This is a exception that was thrown.
         * @param format This is a format string to output.
         * @param args These are optional args, as transfered to the formatter.
         */
        private static void printToOutput(int component, Level level, bool newLine, bool addHeader, System.Exception thrown, string format, params object[] args){
            /*
             * Syncronize rather than have our FileHandlers manage it.
             * The inner class PreferenceFileHandler.PreferenceStreamHandler
             * declares the same model.
             */
            lock(typeof(Trace)){
                
                int doInsertNewLine = newLine ? 1:0;
                int doAddLogHeader = addHeader ? 1:0;
                
                TraceLogRecord record = new TraceLogRecord(level, format, doInsertNewLine != 0, doAddLogHeader != 0);
                record.setThrown(thrown);
                record.setParameters(args);
                inferCaller(record);
                record.setLoggerName(TraceConstants.TRACE_COMPONENTS[component].getComponentTag());
                // If there is not a group logger for this common component, then
                // log the message immediately.
                if(m_GroupCache == null || !(m_GroupCache.containsKey(Integer.valueOf(component)))){
                    Logger.getLogger(TraceConstants.TRACE_COMPONENTS[component].getTracePath()).log(record);
                    // The next record gets a header only if this one ended its line, so a print
                    // without a new line makes the following output continue on the same line
                    // without a header.
                    m_DoAddHeader = doInsertNewLine != 0;
                }else{
                    //We have m_Groups, so the file already has a header.
                    ((java.util.List)m_GroupCache.get(Integer.valueOf(component))).add(record);
                }
            }
        }

        /**
         * Used to print the buffer of an IOBuffer using a specific Level.
         *
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param l The Level of the message.
         * @param str This is the message to output before printing the buffer.
         * @param barr The byte array that needs to be printed out
         */
        public static void printBuffer(int i, Level l, string str, byte[] barr){
            if(barr != null && barr.Length > 0){
                printBuffer(i, l, str, barr, 0, barr.Length);
            }
        }

        /**
         * Used to print the buffer of an IOBuffer using a specific Level.
         *
         * @param i1 This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param l The Level of the message.
         * @param str This is the message to output before printing the buffer.
         * @param barr The byte array that needs to be printed out
         * @param i2 The offset to begin printing the buffer.
         * @param i3 The offset to stop printing the buffer.
         */
        public static void printBuffer(int i1, Level l, string str, byte[] barr, int i2, int i3){
            if(isTracing(i1, l)){
                printToOutput(i1, l, END_LINE, m_DoAddHeader, null, str);
                printBufferToOutput(i1, l, barr, i2, i3);
            }
        }
        
        /**
         * Actually prints a buffer to the output handler. Internally used by
         * {@link #printBuffer(int,Level,String,byte[]) } and 
         * {@link #printBuffer(int,Level,String,byte[],int,int) printBuffer}.
         *
         * @param component The trace constant of the message.
         * @param level The Level of the message.
         * @param buffer The byte array that needs to be printed out.
         * @param offset The offset to begin printing the buffer.
         * @param end The offset to stop printing the buffer.
         */
        private static void printBufferToOutput(int component, Level level, byte[] buffer, int offset, int end){
            lock(typeof(Trace)){
                java.lang.StringBuffer line = new java.lang.StringBuffer();
                java.lang.StringBuffer hexLine = new java.lang.StringBuffer();
                int i;

                for(; offset < end; ){
                    line.setLength(0);
                    hexLine.setLength(0);
                    //Contains the offset at the beginning of the line.
                    string hexOffset = toHex(offset, 4);
                    for(i = 0; i < BYTES_PER_LINE && offset < end; i++){
                        line.append(toHex(buffer[offset], 2));
                        // A dash after the eighth byte splits the line into two groups of eight.
                        if(i == 7){
                            line.append('-');
                        }else{
                            line.append(' ');
                        }
                        //Show the ASCII equivalent
                        if(buffer[offset] < (byte) ' ' || buffer[offset] > (byte) '~'){
                            hexLine.append('.');
                        }else{
                            hexLine.append((char) buffer[offset]);
                        }
                        offset++;
                    }
                    //Pad the hex part so the ASCII part lines up.
                    i = line.length();
                    // Every byte takes three characters, so a short final line is padded to 48
                    // characters to keep the ASCII column aligned.
                    while(i < BYTES_PER_LINE * 3){
                        line.append(' ');
                        i++;
                    }
                    // Print out the line.
                    printToOutput(component, level, END_LINE, false, null, "{0}: {1} {2}", hexOffset, line, hexLine);
                }
                // After the dump the next ordinary message gets a header again.
                m_DoAddHeader = true;
            }
        }

        /**
         * Converts an int to it's hex string representation. The resulting
         * string will have len places, padded with leading zeros. If
         * the number requires more places, the excess leading digits are
         * cut off.
         *
         * @param value The number to convert.
         * @param len The number of digits in the result.
         * @return A string containing the hex represention of the supplied int.
         */
        private static string toHex(int value, int len){
            // Integer.toHexString treats negative values as unsigned, so a byte of -1 gives
            // "ffffffff" and is cut to "ff" by the length rule below.
            string hex = Integer.toHexString(value);
            int hexLen = hex.Length;
            if(len > hexLen){
                java.lang.StringBuffer sb = new java.lang.StringBuffer(len);
                for(int zeroPad = len - hexLen; zeroPad > 0; zeroPad--){
                    sb.append('0');
                }
                hex = sb.append(hex).toString();
            }else if(len < hexLen){
                //Chop off the excess.
                hex = hex.Substring(hexLen - len);
            }
            return hex;
        }

        /**
         * the variable parameter version will be formatted with the old style,
         * Important: Use String.format instead. 
         * This will be removed in a future release and will just be a callthrough
         * for String.format.
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param str This is the format of the message to output.
         * @param objarr The arguments to the printf.
         * @see printf(int, String, Object, Object, Object)
         * @deprecated
         */
        [System.Obsolete]
        public static void vprintf(int i, string str, object[] objarr){
            vprintfnew(i, str, objarr);
        }
        
        /**
         * Printf that has only one way of dealing with the output. We concantenate
         * all the objects into a string and then print them.
         *
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param str This is the format of the message to output.
         * @param objarr This is the list of elements to be substituted into the str parameter.
         * @deprecated
         * @see printf(int, String, Object, Object, Object)
         */
        [System.Obsolete]
        private static void vprintfnew(int i, string str, params object[] objarr){
            if(Trace.isTracing(i)){
                printToOutput(i, i != 79 ? Trace.OLD_TRACE_LEVEL : Level.WARNING , END_LINE, m_DoAddHeader, null, formatString(str, objarr).toString(), (object[])null);
            }
        }
        
        /**
         * All arguments are turned into Strings by a small set of
         * format specifier patterns.
         *   Like PrintStream.printf(), this format is undefined if passed invalid
         *   specifiers.
         * %b, %c, %o and %s print the argument as text, %x and %X as hex,
         * %d as a decimal number and %r and %R a byte[] as dotted hex bytes.
         * @deprecated
         */
        private static java.lang.StringBuffer formatString(string str, object[] iarr){
            java.lang.StringBuffer sb = new java.lang.StringBuffer();//The final output
            int j = 0;//The current index
            int strLength = str.Length;
            
            try{
                for(int i = 0; i < strLength; ){
                    // Characters other than '%' are copied unchanged; a '%' at the end of the
                    // string runs past the end and stops formatting through the caught exception.
                    int c = str[i++];
                    if(c != '%'){
                        sb.append((char) c);
                        continue;
                    }
                    c = str[i++];
                    bool zeroPad = false;
                    // A leading '0' or '.' asks for zero padding; this only affects %x, %X and %d.
                    if(c == '0' || c == '.'){
                        zeroPad = true;
                        c = str[i++];
                    }
                    int width = 0;
                    while(Character.isDigit((char) c)){
                        width *= 10;
                        width += Character.digit((char) c, 10);
                        c = str[i++];
                    }
                    
                    switch(c){
                        case 'b':
                        case 'c':
                        case 'o':
                        case 's':
                        {
                            //Format it the same as the input
                            string outStr = (iarr[j++] ?? "null").ToString();
                            sb.append(outStr);
                            //Pad to width.
                            int length = outStr.Length;
                            while(length < width){
                                sb.append(' ');
                                length++;
                            }
                            break;
                        }
                        case 'x':
                        case 'X':
                        {
                            // A non Number argument raises InvalidCastException, which is
                            // swallowed, so the output is truncated at this specifier.
                            string toFormat = longToHex(((Number) iarr[j++]).longValue(), 0, c == 'X');
                            //You need to pad with zeros
                            int length = toFormat.Length;
                            while(length < width){
                                sb.append(zeroPad ? '0' : ' ');
                                length++;
                            }
                            sb.append(toFormat);
                            break;
                        }
                        case 'd':
                        {
                            string toFormat = Long.toString(((Number) iarr[j++]).longValue());
                            // With zero padding the minus sign comes first and counts toward the
                            // width. Example: %05d of -42 gives "-0042".
                            if(zeroPad && toFormat[0] == '-' && width > 0){
                                sb.append('-');
                                width--;
                                toFormat = toFormat.Substring(1);
                            }
                            //You need to pad with zeros
                            int length = toFormat.Length;
                            while(length < width){
                                sb.append(zeroPad ? '0' : ' ');
                                length++;
                            }
                            sb.append(toFormat);
                            break;
                        }
                        case 'r':
                        case 'R':
                        {
                            //Special 1-byte to Hex byte for byte[]s.
                            byte[] bytes = (byte[]) iarr[j++];
                            for(int k = 0; k < bytes.Length; k++){
                                if(k > 0){
                                    sb.append(BYTE_SEPARATOR);
                                }
                                // Each byte is shown as at least two hex digits; negative bytes
                                // are sign extended to a long, so -1 prints as sixteen f digits.
                                sb.append(longToHex(bytes[k], 2, c == 'R'));
                            }
                            break;
                        }
                        default:
                            // Unknown format specifiers are dropped.
                            break;
                    }
                }
            } catch(System.InvalidCastException) {
            } catch(System.IndexOutOfRangeException) {
                /*
                 * One likely reason for hitting this is an invalid formatter.
                 * Do nothing. Simply return the pretty string we have constructed:
                 * it will at least give an indication as to what was wrong.
                 */
            }
            return sb;
        }
        
        /**
         * Used to reset the devmgr logging configuration to level.OFF.
         * Removing each handler to the loggers is very necessary
         * since the root logger will ALWAYS log to the console.
         * @deprecated
         */
        private static void resetDevmgrLoggers(){
            LogManager lm = LogManager.getLogManager();
            java.util.Enumeration e = lm.getLoggerNames();
            Logger logger = lm.getLogger(Trace.DEVMGR_LOGGER_NAME);
            if(logger != null){
                resetLoggerHandlers(logger);
                logger.setLevel(Level.OFF);
            }
            while(e.hasMoreElements()){
                logger = lm.getLogger((string)e.nextElement());
                // Matches every logger whose name starts with "devmgr", including the ones named
                // by the properties file.
                if(logger != null && logger.getName().StartsWith(Trace.DEVMGR_LOGGER_NAME, System.StringComparison.Ordinal)){
                    resetLoggerHandlers(logger);
                    logger.setLevel(Level.OFF);
                }
            }
            
            //Reset the components ourselves, since the LogManager is in between us and the logging members
            //this will work.
            for(int x = 0; x < m_ComponentTracing.Length; x++){
                // Logger levels are not read back here, so the array is set to OFF directly.
                m_ComponentTracing[x] = Level.OFF;
            }
        }
        
        /**
         * Creates a PreferenceFileHandler if the file prefence specified one,
         * otherwise a ConsoleHandler.
         * Throws an IOException if the file could not be created.
         */
        private static void createTraceHandler(Logger dl, string str) {
            m_TraceFile = str;
            StreamHandler streamHandler = (m_TraceFile == "")? 
                (StreamHandler)new java.util.logging.ConsoleHandler() :
                (StreamHandler)new PreferenceFileHandler(m_TraceFile);
            //Printing everything because we are over-riding the logging levels.
            streamHandler.setLevel(java.util.logging.Level.ALL);
            streamHandler.setFormatter(new TraceFormatter());
            dl.addHandler(streamHandler);
        }
        
        /**
         * This method needs to be called if we decide to change the configuration
         * for trace from the preferences classes. 
         */
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void setTraceConfiguration(TraceConfiguration tc){
            if(tc.isCacheTracing() || tc.getGlobalTracing()){
                // Every devmgr logger loses its handlers and is set to OFF first, so handlers from
                // an earlier configuration are not kept alongside the new one.
                resetDevmgrLoggers();
                Logger dl = Logger.getLogger(DEVMGR_LOGGER_NAME);
                // The devmgr logger is opened fully; per component filtering is then done through
                // m_ComponentTracing and the child logger levels.
                dl.setLevel(Level.ALL);
                createTraceHandler(dl, tc.getTraceFile());
                m_GlobalTracing = true;
                m_CacheTracing = tc.isCacheTracing();
            }else{
                // We changed the trace level, so we want to recheck
                // all enabled components.
                resetDevmgrLoggers();
                m_GlobalTracing = false;
            }
            
            //This removes all the DevMgr things, set the components all back
            //to OFF as the baseline.
            //If that component is being turned on, then go back and get its level.
            //If the properties file saved a non OFF value, then just go with that.
            //The problem is TraceConfiguration doesn't store NON OFF values.
            //The Logging framework retains these logging levels.
            //All other LogManager loggers are unmodified.
            LogManager lm = LogManager.getLogManager();
            bool[] ba = tc.getComponentTracing();
            for(int x = 0; x < m_ComponentTracing.Length; x++){
                string ll = DEVMGR_LOGGER_PATH + TraceConstants.TRACE_COMPONENTS[x].getCoreAssetName() + "." + Integer.toString(x);
                if(ba[x]){
                    Logger l = Logger.getLogger(ll);
                    //In case the level is not set to anything, do not overwrite the explicit logging.properties
                    if(l.getLevel() == null || l.getLevel().equals(Level.OFF)){
                        l.setLevel(Trace.OLD_TRACE_LEVEL);
                    }
                    // m_ComponentTracing must mirror the logger level, because isLoggable reads
                    // this array rather than the logger.
                    m_ComponentTracing[x] = l.getLevel();
                }else{
                    Logger l = lm.getLogger(ll);
                    if(l != null){
                        // Clearing the level lets the component inherit again; m_ComponentTracing
                        // was already set to OFF by resetDevmgrLoggers.
                        l.setLevel(null);//Set it to null so the logging.properties can set it again.
                    }
                }
            }
        }

        /**
         * Given a log record, infers the calling class and method. Alters the
         * log record to modify this information.
         *
         * @param record The log record being logged to the handlers. Is changed
         * to indicate something more reasonable to the handlers.
         */
        private static void inferCaller(LogRecord record) {
            // Get the name of the logger implementation utility class.
            string paksToSkip = ((java.lang.Class)typeof(Trace)).getName();
            
            // A new Throwable captures the current stack; the first frame not in Trace is taken as
            // the caller.
            StackTraceElement[] elems = java.lang.Throwable.instancehelper_getStackTrace(new Throwable());
            for (int i = 0; i < elems.Length; i++) {
                StackTraceElement elem = elems[i];
                string className = elem.getClassName();
                // The first frame outside of this class is the caller.
                if (!className.Equals(paksToSkip)) {
                    // Frames in nested classes have different class names, so a call coming from
                    // TraceFormatter is reported as that class.
                    record.setSourceClassName(className);
                    record.setSourceMethodName(elem.getMethodName());
                    return;
                }
            }
        }

        /**
         * This is a hex converter that handles up to eight byte values.
         *
         * @param l The long to convert
         * @param width The minimum size of the string to return
         * @param upperCase A boolean indicator if the digits should be upper case.
         * @return A String representing the Long in hex, in a minimum width.
         */
        private static string longToHex(long l, int width, bool upperCase){
            // Only selects between the lower and upper case digit tables.
            int mask = upperCase ? 1 : 0;
            //This hexidecimal string will be to the end of this method.
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            
            //Set the correct readable digits to print out.
            char[] radix = mask == 0 ? LOWER_DIGIT_TABLE : UPPER_DIGIT_TABLE;
            //Test for ALL ZEROs and short circuit the algorithm if 0.
            if(l == 0){
                // Zero is padded to width below like any other value; %x passes width 0, so %04x
                // of zero prints three pad characters followed by this digit.
                sb.append('0');
            }else{
                //Loop while not all zero to append the hex characters
                while(l != 0){
                    //This allows extremely fast lookups
                    sb.append(radix[(int) (l & 0xF)]);
                    // Unsigned shift, so negative values end as well.
                    l = (long)((ulong)l >> 4);
                }
            }
            //Pad to width
            int length = sb.length();
            while(length < width){
                sb.append('0');
                length++;
            }
            //We read the least significant bits to the left, reverse them
            //so they can be read normally.
            sb.reverse();
            
            return sb.toString();
        }
        
        /**
         * removes all the handlers on a logger.
         * @deprecated
         */
        private static void resetLoggerHandlers(Logger logger){
            if(logger == null){
                return;
            }
            Handler[] handlerArray = logger.getHandlers();
            for(int j = 0;j < handlerArray.Length;j++){
                Handler handler = handlerArray[j];
                logger.removeHandler(handler);
                try{
                    handler.close();
                }catch(java.lang.Exception){
                    // Ignore it
                }
            }
        }
        
        /*
         * Copies the logging properties from the jar file to the given file.
         * @param f The file to copy from the jar file to the logging properties directory.
         */
        private static void copyLoggingProperties(File f) {
            InputStream input = ((java.lang.Class)typeof(Trace)).getResource(LOGGING_PROPERTIES).openStream();
            BufferedOutputStream bos;
            try{
                bos = new BufferedOutputStream(new FileOutputStream(f));
            }catch(System.Exception){
                input.close();
                throw;
            }
            byte[] buffer = new byte[COPY_BUFFER_SIZE];
            // The first read happens before the try, so if it throws neither stream is closed.
            int cnt = input.read(buffer);
            try{
                while(cnt > 0){
                    bos.write(buffer, 0, cnt);
                    cnt = input.read(buffer);
                }
            }finally{
                input.close();
                bos.close();
            }
        }
        
        /*
         * In Java the loggers naturally inherit logging levels from parent loggers
         * or the rootLogger. But in many places we check the level of a logger
         * using Logger.getLogger("devmgr.CommonComponents").getLevel(). This will return
         * null if the Loggers are inheriting their logging levels. So we
         * search up the hierarchy for the effective logging level.
         * This is here for backwards compatibilty.
         */
        private static java.util.logging.Level initLoggerFromPropertiesFile(LogManager lm, string str) {
            Level l = Level.OFF;
            // The properties file is consulted only when tracing is already on or the file names a
            // level for this logger, so unnamed loggers stay OFF.
            if(m_GlobalTracing || (lm.getProperty(str + LEVEL_PROPERTY_KEY_SUFFIX) != null)){
                l = getDeepLevel(Logger.getLogger(str));
                if(!l.equals(Level.OFF)){
                    // Any logger with a level other than OFF found in the properties turns global
                    // tracing on, and this stays on for every later logger checked.
                    m_GlobalTracing = true;
                    java.lang.System.@out.println("+++init logger: " + str + ", " + l.getName());
                }
            }
            return l;
        }
        
        /**
         * Searched the level heierarchy from the bottom to the top, until it finds a level.
         * If no level is found, then Level.OFF is returned.
         */
        private static java.util.logging.Level getDeepLevel(Logger l) {
            if(l == null){
                return Level.OFF;
            }else if(l.getLevel() == null){
                // Walks up to the parent until a logger has an explicit level; the root logger
                // with no level gives OFF.
                return getDeepLevel(l.getParent());
            }
            return l.getLevel();
        }
        
        /**
         * This forces Trace to initialize itself.
         * @deprecated
         */
        public static void initializeTrace() {
            getTrace();
            println(107, java.util.logging.Level.INFO, "Initialized Trace.");
        }
        
        /**
         * A deprecated behavior to remove
         * @deprecated
         */
        [System.Obsolete]
        public static void print(int i, string str) {
            if(isTracing(i)){
                printToOutput(i, i != 79 ? Trace.OLD_TRACE_LEVEL : Level.WARNING , DONT_END_LINE, m_DoAddHeader, null, str);
            }
        }

        /**
         * A deprecated behavior to remove
         * @deprecated
         */
        [System.Obsolete]
        public static void println(int i) {
            println(i, "");
        }
        
        /**
         * Used to print the buffer of an IOBuffer.
         *
         * @param i This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param str This is the message to output.
         * @param barr The byte array in need of printing.
         * @deprecated
         */
        [System.Obsolete]
        public static void printBuffer(int i, string str, byte[] barr) {
            printBuffer(i, i != 79 ? Trace.OLD_TRACE_LEVEL : Level.WARNING , str, barr);
        }

        /**
         * Used to print the buffer of an IOBuffer.
         *
         * @param i1 This is the trace constant that references this trace message.
         * This is used to determine whether tracing is enabled for that
         * message's component, and if it is, it appends the output file path
         * from the TraceConfiguration object to the begenning of the message.
         * @param str This is the message to output.
         * @param barr The byte array in need of printing.
         * @param i2 The offset to begin printing the buffer.
         * @param i3 The offset to stop printing the buffer.
         * @deprecated
         */
        [System.Obsolete]
        public static void printBuffer(int i1, string str, byte[] barr, int i2, int i3) {
            printBuffer(i1, i1 != 79 ? Trace.OLD_TRACE_LEVEL : Level.WARNING , str, barr, i2, i3);
        }

        /**
         * A helper method to print out a byte array.
         * Mainly used for debugging purposes.
         *
         * @param barr The byte array that neeeds to be printed out.
         * @return Does the buffer in the form (17)30.32.30.32.30.30.44.30.30.30.30.30.30.30.30.30.30
         */
        public static string bytesToString(byte[] barr) {
            java.lang.StringBuilder buf = new java.lang.StringBuilder();
            // A null or empty array returns an empty string without the length prefix.
            if(barr == null || barr.Length < 1){
                return "";
            }
            //Add the length to the buffer because it is binary formatted.
            buf.append('(');
            buf.append(barr.Length);
            buf.append(')');
            
            //Add the bytes
            int i = 0;
            // Separators go only between bytes. Example: {1,2} gives "(2)01.02".
            for(; i < barr.Length - 1; i++){
                buf.append(toHex(barr[i], 2));
                buf.append(BYTE_SEPARATOR);
            }
            //Add the last byte
            buf.append(toHex(barr[i], 2));
            return buf.toString();
        }
        
        /**
         * This method allows the components to have grouped message that
         * have to do with eachother, and are sent to the file in a nicer
         * format. Call this method to start the first request that needs to
         * have some commonality. Typically this affects things that are
         * heavily asynchronous, but one or two thread method calls will still
         * appear in the file grouped rather than interleaved with other
         * messages from other threads.
         * @param i The trace constant that tells what logger to write everything to.
         * @see endGroup
         * @deprecated
         */
        public static void startGroup(int i) {
            string str = TraceConstants.TRACE_COMPONENTS[i].getTracePath();
            // Only go ahead and initialize grouping if we are going to use it.
            // Otherwise, don't waste time writing to it. Multiple calls are more
            // expensive than a single call.
            if(isTracing(i, HIGHEST_TRACE_LEVEL)){
                lock(typeof(Trace)){
                    if(m_GroupCache == null){
                        // Possible memory leak here, but I don't want this variable
                        // to continuously be alocated and garbage collected.
                        // I am putting the actual garbage collection to end group. so
                        // I am assuming everything ends up being called.
                        m_GroupCache = new java.util.HashMap();
                    }else if(m_GroupCache.containsKey(Integer.valueOf(i))){
                        Logger.getLogger(TRACE_COMPONENT_PATH).log(java.util.logging.Level.WARNING, "startGroup for {0}, was called before endGroup.", new object[]{str});
                        return;
                    }
                    m_GroupCache.put(Integer.valueOf(i), new java.util.ArrayList());
                }
            }
        }

        /**
         * This method ends the grouping started by startGroup and logs
         * all the stored messages of the group together.
         * @deprecated
         * @see startGroup
         */
        public static void endGroup(int i) {
            string str = TraceConstants.TRACE_COMPONENTS[i].getTracePath();
            // We only do this if we started grouping.
            lock(typeof(Trace)){
                if(m_GroupCache != null){
                    // Removed before flushing, so the records are logged directly rather than cached
                    // again.
                    java.util.List al = (java.util.List)m_GroupCache.get(Integer.valueOf(i));

                    // Remove from the cache
                    m_GroupCache.remove(Integer.valueOf(i));
                
                    // Flush out the list of logging records.
                    if(al != null){
                        java.util.Iterator it = al.iterator();
                        while(it.hasNext()){
                            LogRecord lr = (LogRecord)it.next();
                            // Records are logged to the trace path of the component in the order they
                            // were added.
                            Logger.getLogger(str).log(lr);
                        }
                    }
                    // Clear ourselves out if there are no more groups.
                    if(m_GroupCache.isEmpty() ){
                        // The map is released after the last open group ends, and is created again by
                        // startGroup.
                        m_GroupCache = null;
                    }
                }
            }
        }
        
        /**
         *  Use String.format("str", object);
         * @deprecated
         */
        [System.Obsolete]
        public static void printf(int i, string str, object obj1, object obj2, object obj3, object obj4){
            vprintfnew(i, str, obj1, obj2, obj3, obj4);
        }
        
        /**
         *  Use String.format("str", object);
         * @deprecated
         */
        [System.Obsolete]
        public static void printf(int i, string str, object obj1, object obj2, object obj3, object obj4, object obj5){
            vprintfnew(i, str, obj1, obj2, obj3, obj4, obj5);
        }
        
        /**
         *  Use String.format("str", object);
         * @deprecated
         */
        [System.Obsolete]
        public static void printf(int i, string str, object obj1, object obj2, object obj3, object obj4, object obj5, object obj6){
            vprintfnew(i, str, obj1, obj2, obj3, obj4, obj5, obj6);
        }
        
        /**
         *  Use String.format("str", object);
         * @deprecated
         */
        [System.Obsolete]
        public static void printf(int i, string str, object obj1, object obj2, object obj3, object obj4, object obj5, object obj6, object obj7){
            vprintfnew(i, str, obj1, obj2, obj3, obj4, obj5, obj6, obj7);
        }
        
        /**
         *  Use String.format("str", object);
         * 
         * @deprecated
         */
        [System.Obsolete]
        public static void printf(int i, string str, object obj1, object obj2, object obj3, object obj4, object obj5, object obj6, object obj7, object obj8){
            vprintfnew(i, str, obj1, obj2, obj3, obj4, obj5, obj6, obj7, obj8);
        }
        
        /**
         *  Use String.format("str", object);
         * @deprecated
         */
        [System.Obsolete]
        public static void printf(int i, string str, object obj1, object obj2, object obj3, object obj4, object obj5, object obj6, object obj7, object obj8, object obj9){
            vprintfnew(i, str, obj1, obj2, obj3, obj4, obj5, obj6, obj7, obj8, obj9);
        }

        /**
         * This method should always return a valid TraceConfiguration
         * It will not return an object that was modified externally.
         */
        public virtual TraceConfiguration getCurrentSettings(){
            bool[] ba = new bool[TraceConstants.TRACE_COMPONENTS.Length];
            for(int i = 0; i < ba.Length; i++){
                // A null entry counts as disabled here, while isLoggable treats null as loggable.
                ba[i] = (m_ComponentTracing[i] != null && !m_ComponentTracing[i].equals(Level.OFF));
            }
            
            TraceConfiguration tc = new TraceConfiguration(m_GlobalTracing, ba, m_TraceFile);
            tc.setCacheTracing(m_CacheTracing);
            return tc;
        }
        
        /**
         * Not used. This was used to set the logging levels.
         * @deprecated
         * @see devmgr.trace.Trace#setTraceConfiguration(TraceConfiguration)}
         */
        public static void setTraceConfiguration(Level[] larr) {
            lock(typeof(Trace)){
                m_GlobalTracing = false;
                for(int i = 0; i < larr.Length; i++){
                    m_ComponentTracing[i] = larr[i];
                    // A null entry throws NullPointerException; any entry other than OFF turns
                    // global tracing on.
                    if(!m_ComponentTracing[i].equals(Level.OFF)){
                        m_GlobalTracing = true;
                    }
                }
            }
        }
        
        /**
         * This method disables all output coming from tracing.
         */
        public virtual void disableAll(){
            bool[] zArr = new bool[m_ComponentTracing.Length];
            // Only the flags passed here matter; setTraceConfiguration then resets all devmgr
            // loggers to OFF.
            TraceConfiguration tc = new TraceConfiguration(m_GlobalTracing, zArr, m_TraceFile);
            tc.setGlobalTracing(false);
            for(int i = 0; i < m_ComponentTracing.Length; i++){
                tc.setComponentTracing(i, false);
            }
            try{
                this.setTraceConfiguration(tc);
            }catch(java.io.IOException){
            }
        }
    }
}
