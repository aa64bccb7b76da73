/*
 * Gathers diagnostic data from a storage array's controllers into a support data file, reporting
 * progress to registered listeners as it goes. collectSupportBundle discovers the controllers,
 * opens one SYMbolClient per controller, and attaches a SupportDataWriter as an RPC listener on
 * each. It then runs the 23 collection items in index order through collectOneItem, which
 * dispatches to one private collector per item. The object bundle fetched as item 0 is kept in
 * m_LastBundle and later read by the interface checks, the reference builders and the nested
 * StateCapture, so item 0 must run before the others. Every request goes through sendCommand,
 * which can retry through the other controller, record the error text and reconnect.
 */
using System;
using System.Collections;
using java.io;
using java.lang;
using java.net;
using java.util;
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;

using javax.xml.parsers;


namespace devmgr.sdksupport
{
	public class GatherSupportData : java.lang.Object
	{
			
	/// <summary>
	/// Object graph from item 0. Its volumes, snapshots, drives, ESMs and controllers drive the
	/// per-item requests, the IB skip check and the StateCapture command list.
	/// </summary>
	private ObjectBundle m_LastBundle;
	/// <summary>
	/// Indexed in step with m_Clients: the client at index i is connected to the path at index i,
	/// and per-controller collectors rely on this pairing.
	/// </summary>
	private AccessibleControllerPath[] m_ControllerPaths;
        private SYMbolClient[] m_Clients;
        private SupportDataWriter m_Writer;
        /// <summary>
        /// Client for single-target requests. It starts as the first client, and getMgmtVersion can
        /// swap it for another controller's client for the rest of the run.
        /// </summary>
        private SYMbolClient m_PreferredClient;
        /// <summary>
        /// Listeners that receive every progress message, called in the order they were added.
        /// </summary>
        private Vector m_ProgressListener;
        /// <summary>
        /// Array identifier passed to each progress listener, so a listener serving several arrays
        /// can tell their messages apart.
        /// </summary>
        private SAIdentifier m_Said;
        /// <summary>
        /// Sent with a request only when the request is flagged as an array command.
        /// </summary>
        private string m_ArrayPassword;
        /// <summary>
        /// Set to ", Reason:" plus the exception message whenever a request or collector throws,
        /// and appended to the next "Collection failed" message.
        /// </summary>
        private string m_LastErrorString;
        /// <summary>
        /// Running percentage, raised by PERCENT_DELTA as each item starts and truncated to an int
        /// for listeners.
        /// </summary>
        private double m_PercentCompleted;
        /// <summary>
        /// Progress labels for the collection items. The index of each label equals its item
        /// constant below and its case in collectOneItem, so all three must change together.
        /// </summary>
        private static string[] ITEMS =
        {
        	"Object Bundle",           			       		//0
		"Controller Time",							//1
        	"Hot Spare coverage list",         			//2
         	"Unlabelled host ports",        			//3
		"Drive channel statistics",   					//4
		"Major event log",							//5
		"Read link status data",							//6
		"Recovery Failure List",							//7
		"Persistent registrations",  				//8
		"Drive diagnostics",      						//9
		"Unreadable sectors database",          		 		//10
		"Sas error statistics",          					//11
		"Tray log",                					//12
		"Iscsi sessions",        						//13
		"Iscsi statistics",     						//14
		"Controller Host Interfaces",          		//15
		"Repository utilization",   					//16
		"NVSRAM data",  								//17
		"Volume performance",     					//18
		"Soc Statistics",   						//19
		"Controller Debug Information",          	//20
		"ESM State Capture",			//21
		"IB Statistics"		//22

        };
            /// <summary>
            /// Static initializers run in textual order, so ITEMS must stay above this line;
            /// otherwise ITEMS.Length would be read before the array exists.
            /// </summary>
            private static int NUMBER_OF_CALLS      = ITEMS.Length;

            /// <summary>
            /// With 23 items each step is about 4.35 percent; if NUMBER_OF_CALLS were still zero
            /// here, the division would yield infinity.
            /// </summary>
            private static double PERCENT_DELTA	= 100d / NUMBER_OF_CALLS;

            public const int OBJECT_BUNDLE			= 0; 
            public const int CTRL_TIME			        = 1;
            public const int HOT_SPARE_COVERAGE 		= 2;
            public const int UNLABELLED_HOST_PORT 		= 3;
            public const int DRIVE_CHANNEL_STATS		= 4;
            public const int MAJOR_EVENT_LOG		        = 5;
            public const int READ_LINK_STATUS  			= 6;
            public const int RECOVERY_FAILURE_LIST		= 7;
            public const int PERSISTENT_REGISTRATIONS		= 8;
            public const int DRIVE_DIAGNOSTICS			= 9;
            public const int BAD_BLOCKS     			= 10;
            public const int SAS_ERROR_STATISTICS      		= 11;
            public const int TRAY_LOG			        = 12;
            public const int ISCSI_SESSIONS			= 13;
            public const int ISCSI_STATISTICS   		= 14;
        	    public const int CTRL_HOSTIF   			    = 15;
            public const int REPOSITORY_UTILIZATION		= 16;
            public const int NVSRAM             		= 17;
            public const int VOL_PERFORMANCE    		= 18;
            public const int SOC_STATISTICS    		    = 19;
            public const int STATE_CAPTURE     		    = 20;
            public const int ESM_STATE_CAPTURE              = 21;
            public const int IB_STATISTICS                 = 22;

            /// <summary>
            /// Returned by collectSupportBundle when the writer cannot be created or the file
            /// cannot be written.
            /// </summary>
            private static int RET_ERR_XML = -1;
            private static int RET_OK      = 1;
        	    	
            //
            //This method is a hack to go around the fact that there is
            //currently no array call of this type.
            //
		[Obsolete]
		private bool exeShellCommand(SYMbolClient client, string cmd)
		{
			// Sends the text as an XDR string through the state capture procedure with the array
			// flag set, so the array password is attached; the opaque reply is discarded and only
			// the send status is returned.
			ReturnCodeWithOpaqueData returnData = new ReturnCodeWithOpaqueData();

			XDRstring cmdAsXDR = new XDRstring();
			cmdAsXDR.setValue(cmd);
			int ret = sendCommand(client, SYMbolAPIClientV1.PROC_stateCapture, 
			                cmdAsXDR, returnData, true)?1:0;
	
			return ret!=0;
		}

        /// <summary>
        /// Starts with no controllers, an empty password and error text, and an empty listener
        /// list, so listeners can be added before collection begins.
        /// </summary>
        public GatherSupportData()
            {
                m_ControllerPaths = null;
                m_Clients         = null;
                m_PreferredClient = null;
                m_Writer          = null;
                m_ProgressListener= null;
                m_Said            = null;
                m_LastBundle      = null;
                m_ArrayPassword   = "";
                m_LastErrorString = "";
                m_PercentCompleted = 0f;

                m_ProgressListener = new Vector();
               
            }

            /*
                * collectSupportBundle() return an int to indicate 
                * problems.
                *   1 - ok
                *  -1 - xml parser, or the xml file could not be written
                */
            public virtual int collectSupportBundle(string str, InetAddress[] iaarr, SAIdentifier sai) {
                // Uses an empty array password.
                return collectSupportBundle(str, iaarr, sai, "");
            }

            /*
                * collectSupportBundle() return an int to indicate 
                * problems.
                *   1 - ok
                *  -1 - xml parser, or the xml file could not be written
                */
		public virtual int collectSupportBundle(string str1, 
		                InetAddress[] iaarr,
		                SAIdentifier sai,
		                string str2)
            {
                // A null password keeps whatever password a previous call stored.
                if(str2!=null)
                {
                    m_ArrayPassword=str2;
                }

                // Finds the reachable controllers of the identified array; nothing can be
                // collected when none are found, so the method throws instead of returning an
                // error code.
                m_ControllerPaths  = SYMbolClient.discoverControllers(iaarr, sai);

                if((m_ControllerPaths==null) ||
                   (m_ControllerPaths.Length==0))
                {
					
                throw new NoSuchArrayException();
                }

                m_Clients = new SYMbolClient[m_ControllerPaths.Length];
				m_Said    = sai;

                // Connects one client per discovered path, keeping the index pairing with
                // m_ControllerPaths.
                for (int i=0; i < m_ControllerPaths.Length; i++)
                    {
                        m_Clients[i]=new SYMbolClient();
                        m_Clients[i].connect(m_ControllerPaths[i]);                                           
                    }

            try 
                    {
                        // If the XML writer cannot be configured, every client opened above is
                        // closed before returning the error code.
                        m_Writer=new SupportDataWriter(str1);
                    } 
                catch (ParserConfigurationException e) 
                    {
                        e.printStackTrace();
                        for (int i=0; i < m_ControllerPaths.Length; i++)
                        {
                            m_Clients[i].close();
                        }
                        return RET_ERR_XML;
                    }
            // The first controller serves single-target requests until a failure moves them to
            // another controller.
            m_PreferredClient = m_Clients[0];

            // The writer is registered on every client before any request goes out, so it sees all
            // the traffic of the run.
            for (int i=0; i < m_ControllerPaths.Length; i++)
                m_Clients[i].addRPCClientListener(m_Writer);
			
			// The management version is requested before any item; if the first client fails, this
			// call switches m_PreferredClient, and every later item uses the new client.
			string m = getMgmtVersion(m_PreferredClient);
			m_Writer.writeMgmtVersion(m);
			
            m_PercentCompleted = 0f;
            // Items run strictly by index. Item 0 loads m_LastBundle, which the IB check below and
            // many later items read.
            for(int i=0;i<ITEMS.Length;i++)
            {
				// skip IB related statistics if there is not any iB host interface
				
				if((i == IB_STATISTICS) &&
					!doesHostInterfaceExists(IOInterfaceType.IO_IF_IB))
					continue;
				collectOneItem(i);
            }

            // Clients are closed before the file is written, so nothing is received after writing
            // starts; a write failure still returns the error code with the clients already
            // closed.
            for (int i=0; i < m_ControllerPaths.Length; i++)
                {
                    m_Clients[i].close();	
                }

            updateProgress(99, "Writing file");

            try
                {
                    m_Writer.clientClosed();
                }
            catch (javax.xml.transform.TransformerException)
                {
                    return RET_ERR_XML;
                }
            updateProgress(100, "Support data collection done...");

            return RET_OK;
		} 

		/// <summary>
		/// Asks for the array's SA data and returns its management class name, or null if both
		/// tries fail. On the first failure it retries on an alternate client, and that client
		/// stays the preferred client afterwards.
		/// </summary>
		private string getMgmtVersion(SYMbolClient client)
		{
			string txt = null;
		    SAData sa_data = new SAData();
	        int ret = sendCommand(client,
	                          SYMbolAPIClientV1.PROC_getSAData,
	                          new XDRvoid(), sa_data, false)?1:0;
                if (ret==0)
				{
					sa_data = new SAData();
					m_PreferredClient = chooseAlternateSYMbolClient(client);
					ret = sendCommand(m_PreferredClient,
							  SYMbolAPIClientV1.PROC_getSAData,
							  new XDRvoid(), sa_data, false)?1:0;
				}
 	         
			if(ret!=0)					
        		txt=sa_data.getManagementClassName();
					
			return txt;	
		}
        
		
		/*
		 * Verify existence of Host Interface of some type
		 */
		private bool doesHostInterfaceExists(int type)
		{
			
			int bFound = 0;
			int i;
			int j;
			
            Controller[] controllers = m_LastBundle.getController();
			for(i = 0; i < controllers.Length; i++){
						
				Controller controller = controllers[i];
            	IOInterfaceTypeData[] hostInterfaces = controller.getHostInterfaces();
				for(j = 0; j < hostInterfaces.Length; j++){
				
					IOInterfaceTypeData hostInterface = hostInterfaces[j];
					if (hostInterface.getInterfaceType().getValue() == type)
					{
						bFound = 1;
						break;
					}
            	} 
			}
			return bFound!=0;	
		}

            /// <summary>
            /// Runs one item: it reports "Collecting", advances the percentage, calls the collector
            /// chosen by index, then reports "Completed" or "Collection failed". For example, item
            /// 1 reports 4 before it starts and again when it ends, because the percentage grows
            /// from 4.35 to 8.69 and is truncated.
            /// </summary>
            private void collectOneItem(int itemIndex){

            // Starts at failure, so an exception thrown by a collector leaves the item marked
            // failed.
            int ret=0; //Used like this, to avoid IF statements for now.
            string itemString=ITEMS[itemIndex]; 
            
            string msg= itemString+"  - Collecting.";
            
            updateProgress((int)(m_PercentCompleted), msg);
            // The percentage rises before the collector runs, so the closing message of an item
            // already carries the next value.
            m_PercentCompleted=m_PercentCompleted+PERCENT_DELTA;

            try 
                {

                    switch (itemIndex) {
	                    case 0: ret = collectObjectBundle()?1:0;
	                        break;
                        case 1: ret = collectControllerTime()?1:0;
                            break;
                        case 2: ret = collectHotSpareCoverage()?1:0;
                            break;
                        case 3: ret = collectUnlabeledHostPorts()?1:0;	
                            break;
                        case 4: ret = collectDriveChannelStatistics()?1:0;
                            break;
                        case 5: ret = collectMajorEventLog()?1:0;
                            break;
                        case 6: ret = collectReadLinkStatus()?1:0;
                            break;
                        case 7: ret = collectRecoveryFailureList()?1:0;
                            break;
                        case 8: ret = collectPRegistration()?1:0;
                            break;
                        case 9: ret = collectDiagnosticData()?1:0;
                            break;
                        case 10: ret = collectUnreadableSectorDatabase()?1:0;
                            break;
                        case 11: ret = collectSasErrorStatistics()?1:0;
                            break;
                        case 12: ret = collectEnvCardLog()?1:0;
                            break;
                        case 13: ret = collectIscsiSessions()?1:0;
                            break;
                        case 14: ret = collectIscsiStatistics()?1:0;
                            break;
                        case 15: ret = collectControllerHostInterfaces()?1:0;
                            break;
                        case 16: ret = collectRepositoryUtilization()?1:0;
                            break;
                        case 17: ret = collectControllerNVSRAM()?1:0;
                            break;
                        case 18: ret = collectVolumePerformance()?1:0;
                            break;
                        case 19: ret = collectSOCDiagnostics()?1:0;
                            break;
                        // If the chunked debug information cannot be read, its failure is reported
                        // and the item falls back to running the StateCapture command list. The
                        // final message then uses the "Controller State Capture" label.
                        case 20: 
                            ret = collectControllerDebugInformation()?1:0;
                            if (ret == 0) 
                            {
                                // We're ended in error...
                                // Try the alternative: controllerState.
                                msg = itemString + " - Collection failed" + m_LastErrorString;
                                updateProgress((int)(m_PercentCompleted), msg);
                                itemString = "Controller State Capture";
                                msg = itemString + "  - Collecting.";
                                updateProgress((int)(m_PercentCompleted), msg);
                                StateCapture sc = new StateCapture(this);
                                ret = sc.collectStateCapture()?1:0;
                            }
                            break;
                        case 21: ret = captureESMState()?1:0;
                            break;
                        case 22: ret = gatherIbStatistics()?1:0;
                            break;
						default:
							break;
                    };

                } catch (java.lang.Exception t) 
                    {
                    t.printStackTrace();
                    m_LastErrorString = ", Reason:" + t.getMessage();
                    }

                if (ret != 0)
                {
                    msg= itemString+"  - Completed.";
                }
                else
                {
                    msg= itemString+" - Collection failed" + m_LastErrorString;
                }
                
                updateProgress((int)(m_PercentCompleted), msg);
            }

		/// <summary>
		/// Forwards a percentage and message, together with the array identifier, to every listener
		/// in insertion order.
		/// </summary>
		private void updateProgress(int pc, string info){
	        Iterator i=m_ProgressListener.iterator();
	        
	        while (i.hasNext()) {
	            GatherSupportProgressListener gspl =(GatherSupportProgressListener) i.next();
	            gspl.updateProgress(m_Said, pc, info);
	        }
		
		}

		public virtual void addProgressListener(GatherSupportProgressListener gspl)
		{
			m_ProgressListener.add(gspl);
		}

		public virtual void removeProgressListener(GatherSupportProgressListener gspl)
		{
			m_ProgressListener.remove(gspl);
		}

		/// <summary>
		/// Requests the whole object graph. The bundle object is stored even when the request
		/// fails, so later items read whatever it holds.
		/// </summary>
		private bool collectObjectBundle()
		{
			ObjectBundle bundle;
			bundle = new ObjectBundle();

			int ret=sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getObjectGraph,
                            new XDRvoid(), bundle, false)?1:0;
			m_LastBundle=bundle;
			
			return ret!=0;
		}

		private bool collectControllerTime()
		{
			ControllerTime c_time=new ControllerTime();
            return (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getControllerTime,
                            new XDRvoid(), c_time, false));
        }
        
        private bool collectHotSpareCoverage()
        {
            HotSpareCoverageList hsCovret=new HotSpareCoverageList();
            return (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getHotSpareCoverage,
                            new XDRvoid(), hsCovret, false));

            }


        private bool collectUnlabeledHostPorts()
        {
            UnlabeledHostPorts ulhp=new UnlabeledHostPorts();
            return  (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getUnlabeledHostPorts,
                            new XDRvoid(), ulhp, false));
            
			}

        private bool collectDriveChannelStatistics()
        {
            DriveChannelList dcl=new DriveChannelList();
            return (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getDriveChannelStatistics,
                            new XDRvoid(), dcl, false));
            
            }

        /// <summary>
        /// Reads the event log's sequence-number extent and then fetches its entries. The entries
        /// are requested even when the extent request fails, and only the extent request decides
        /// the result.
        /// </summary>
        private bool collectMajorEventLog()
        {
	         MelExtent melEx = new MelExtent();
                int ret= sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getMelExtent,
                new XDRvoid(), melEx, false)?1:0;
	  
                collectMelEntries(melEx);

            return ret!=0;
		}

        private bool collectReadLinkStatus()
        {
	        // Requests link status for all devices at once through the RLS_GET_ALL command.
	        RLSResults rlsret=new RLSResults();
            RLSCommandDescriptor cmdDes=new RLSCommandDescriptor();
            cmdDes.setCommand(new RLSCommand(RLSCommand.RLS_GET_ALL));
            return  (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getReadLinkStatus,
                            cmdDes, rlsret, false));
            
            }

        private bool collectRecoveryFailureList()
        {
            FailureTypeList failureTypeList=new FailureTypeList();
            return (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getRecoveryFailureList,
                            new XDRvoid(), failureTypeList, false));
            
			}

        private bool collectPRegistration()
        {
            PRegistrationList pRegretlist=new PRegistrationList();
	        return (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getPRegistrations,
                            new XDRvoid(), pRegretlist, false));
			
			}

        /// <summary>
        /// Requests the log data of every drive in the object bundle, one request per drive.
        /// sendCommand is evaluated before the running result, so every drive is still asked after
        /// an earlier failure. Any failure makes the result false, and no drives gives true.
        /// </summary>
        private bool collectDiagnosticData()
        {
		      DriveRef[] driveRefs=buildDriveRefs();

                DriveRef dref;

                DriveLogData drld_ret;

				int ret=1;

			for(int i=0;i<driveRefs.Length;i++)
				{
					dref=new DriveRef();

					drld_ret=new DriveLogData();

					
                    // A fresh DriveRef carrying only the token is sent for each drive.
                    dref.setRefToken(driveRefs[i].getRefToken());

                    
                    ret = (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getDriveLogData,
                                dref, drld_ret, false) && (ret != 0))?1:0 ;
                    

				}

			return ret!=0;
			
		  }
        
        private bool collectUnreadableSectorDatabase()
        {
            UnreadableSectorTableInfo ustp=new UnreadableSectorTableInfo();
	        return (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_readUnreadableSectorDatabase,
                            new XDRvoid(), ustp, false));
			
			}

        private bool collectSasErrorStatistics()
        {
            SasStatisticsReturned staticsReturned=new SasStatisticsReturned();
	        return (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getSasErrorStatistics,
                            new XDRvoid(), staticsReturned, false));
			
			}

        /// <summary>
        /// Requests the log of every ESM in the object bundle through the preferred client, one at
        /// a time. Each request is sent whatever earlier ones returned, and the result is true only
        /// if all succeed; with no ESMs it is true.
        /// </summary>
        private bool collectEnvCardLog()
        {
                ComponentRef[] cRefs=getESMRefs();

                ComponentRef cRef;

               EnvCardLogDataReturned dret;

				int ret=1;

				for(int i=0;i<cRefs.Length;i++)

				{
					dret=new EnvCardLogDataReturned();

					cRef=cRefs[i];

                    ret = (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getEnvCardLogData, 
                        cRef, dret, false) && (ret != 0))?1:0;
					
					}
					
				return ret!=0;
		}

        private bool collectIscsiSessions()
        {
		  // An empty target node reference together with the ALL type asks for every iSCSI
		  // session.
		  GetIscsiSessionsFilter filter = new GetIscsiSessionsFilter();
                GetIscsiSessionsType type = new GetIscsiSessionsType(GetIscsiSessionsType.GET_ISCSI_SESSIONS_ALL);
                ScsiNodeRef nodeRef = new ScsiNodeRef();
                
				filter.setTargetRef(nodeRef);
                filter.setType(type);
                
                IscsiSessionsReturned sessionsReturned=new IscsiSessionsReturned();
 				return (sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getIscsiSessions, 
 				    filter, sessionsReturned, false));
        }

        /// <summary>
        /// Sends two statistics reports, general iSCSI and then per port. The second is sent even
        /// when the first fails, because sendCommand runs before the earlier result is tested. The
        /// result is true only if both succeed.
        /// </summary>
        private bool collectIscsiStatistics()
        {
        		
                IscsiStatisticsReturned statisticsReturned=new IscsiStatisticsReturned();
                IscsiStatisticsReportType type = new IscsiStatisticsReportType(IscsiStatisticsReportType.IS_STATISTICS_ISCSI);
                
                int ret = sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getIscsiStatistics, 
                    type, statisticsReturned, false)?1:0;

                statisticsReturned=new IscsiStatisticsReturned();
                type = new IscsiStatisticsReportType(IscsiStatisticsReportType.IS_STATISTICS_ISCSI_PORT);
                
                // The conditional operator binds loosest, so this reads as (!sent || ret==0) ? 0 :
                // 1.
                ret = !sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getIscsiStatistics, 
                    type, statisticsReturned, false) || (ret == 0)?0:1;

				return ret!=0;
			
		}

        // Controller Host Interfaces
        private bool collectControllerHostInterfaces()
        {
				int ret=1;

				for(int i=0;i<m_ControllerPaths.Length;i++)
                {
                    m_Writer.setcontrollerRef(m_ControllerPaths[i].getControllerRef());
                    IOInterfaceTypeDataList typeList=new IOInterfaceTypeDataList();
               		ret=!sendCommand(m_Clients[i], SYMbolAPIClientV1.PROC_getControllerHostInterfaces, 
                            new XDRvoid(), typeList, false) || (ret==0)?0:1;
                };

				return ret!=0;
		}

        //Repository utilization
        private bool collectRepositoryUtilization()
        {	
				int ret=1;
                for(int i=0;i<m_ControllerPaths.Length;i++){
                    
                    m_Writer.setcontrollerRef(m_ControllerPaths[i].getControllerRef());
                    SnapshotRefList list=new SnapshotRefList();
                    list.setSnapshotRef(buildSnapshotRefs(m_ControllerPaths[i].getControllerRef()));
                    RepositoryUtilizationList utilizationList=new RepositoryUtilizationList();
                    ret=!sendCommand(m_Clients[i], SYMbolAPIClientV1.PROC_getRepositoryUtilization, 
                            list, utilizationList, false) || (ret==0)?0:1;
           	}

				return ret!=0;
		}
        // NVSRAM data...
        private bool collectControllerNVSRAM()
        {

				int ret=1;
                NVSRAMRegionId regionIdParam=new NVSRAMRegionId(NVSRAMRegionId.REGION_ALL_REGIONS);
                for(int i=0;i<m_ControllerPaths.Length;i++){
                    m_Writer.setcontrollerRef(m_ControllerPaths[i].getControllerRef());
                    NVSRAMRegionList list=new NVSRAMRegionList();
                    ret=!sendCommand(m_Clients[i], SYMbolAPIClientV1.PROC_getControllerNVSRAM, 
                            regionIdParam, list, false) || (ret == 0)?0:1;
                }

				return ret!=0;
		}	

        //Volume performance
        private bool collectVolumePerformance()
        {
				int ret=1;

                for(int j=0;j<m_ControllerPaths.Length;j++){
                    m_Writer.setcontrollerRef(m_ControllerPaths[j].getControllerRef());
                    AbstractVolRefList vrefList=new AbstractVolRefList();
                    VolumePerformanceList vlist=new VolumePerformanceList();
                    vrefList.setAbstractVolRef(buildVolumeRefs(m_ControllerPaths[j].getControllerRef()));
                    ret=!sendCommand(m_Clients[j], SYMbolAPIClientV1.PROC_getVolumePerformance, 
                            vrefList, vlist, false) || (ret == 0)?0:1;
				
				}
				return ret!=0;
		}

        //soc;
        private bool collectSOCDiagnostics()
        {
				int ret=1;

                for(int i=0;i<m_ControllerPaths.Length;i++){
                    m_Writer.setcontrollerRef(m_ControllerPaths[i].getControllerRef());
                    SocCommandDescriptor cdes=new SocCommandDescriptor();
                    cdes.setCommand(new SocCommand(SocCommand.SOC_GET_CONTROLLER_TRAY));
					cdes.setLocalController(m_ControllerPaths[i].getControllerRef());
                    SocStatisticsReturned statisticsReturned=new SocStatisticsReturned();
                    ret=!sendCommand(m_Clients[i], SYMbolAPIClientV1.PROC_getSocErrorStatistics, 
                            cdes, statisticsReturned, false) || (ret == 0)?0:1;

                };
                m_Writer.setcontrollerRef(null);
                SocCommandDescriptor desc=new SocCommandDescriptor();
                desc.setCommand(new SocCommand(SocCommand.SOC_GET_EXPANSION_TRAYS));
                SocStatisticsReturned bothReturned=new SocStatisticsReturned();
                ret=!sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getSocErrorStatistics, 
                            desc, bothReturned, false) || (ret == 0)?0:1;

				return ret!=0;
		}

	    // Controller Debug Information...
        private bool collectControllerDebugInformation()
        {
				int ret=1;
				int allOk=1;

                for(int ix=0;ix<m_ControllerPaths.Length;ix++)
                {

                    m_Writer.setcontrollerRef(m_ControllerPaths[ix].getControllerRef());
                    // ret is reset for each controller; a failure on any controller is kept in
                    // allOk, which is the method's result.
                    ret=1;
                    int i=0;
                    int getNr=0;
                    int numChunksInBuffer=0;
                    DebugInfoHandle handle=null;
                     while(i==0)
                    {
                        // Stops normally once every chunk up to the reported count has been
                        // fetched.
                        if(getNr>numChunksInBuffer)
                        {
                        	ret=1;
                        	break;
                        }

                        DebugInfoReturned returned=new DebugInfoReturned();
                       
                        int r;
                        
                        if(getNr==0){
                        r=getControllerDebugInformation(m_Clients[ix], m_ControllerPaths[ix].getControllerRef(),
                                                         null, getNr, returned)?1:0;
                                                         
                        DebugInfo info=returned.getDebugInfo();

                        handle=info.getHandle();
                        numChunksInBuffer=info.getNumberOfChunks();
                        }
                        else{

                        r=getControllerDebugInformation(m_Clients[ix], m_ControllerPaths[ix].getControllerRef(),
                                                        handle, getNr, returned)?1:0;
                        DebugInfo info=returned.getDebugInfo();
                        }
                        getNr++;

                        // A no-data reply resets the counter, so the next pass starts over with
                        // chunk 0 and a new handle.
                        if(returned.getReturnCode().getValue()==ReturnCode.RETURN_OK_NO_DATA)
                        {
                            getNr=0;
                            
                        }

                        // A no-more-data reply ends the loop after this chunk.
                        if(returned.getReturnCode().getValue()==ReturnCode.RETURN_OK_NO_MORE_DATA)
                        {
                            i=1;
                        }

                        if (r == 0)
                        {
                        	ret = 0;
                        	i = 1;
                        }                        
                     }
                    if (ret == 0)
                        allOk = 0;
                 }

              return allOk!=0;
	    }	
        
        // ESM Capture
        private bool captureESMState()
        {
            int ret=1;
            ComponentRef[] cRefs=getESMRefs();
            ComponentRef cRef;

            for(int ix=0;ix<m_ControllerPaths.Length;ix++)
            {
                m_Writer.setcontrollerRef(m_ControllerPaths[ix].getControllerRef());
                for(int i=0;i<cRefs.Length;i++)
                {
                    cRef=cRefs[i];
                    System.String refToken=SDKUtils.toHexNoSpaces(cRef.getRefToken());
                    // hard code here, since debug command should not be part of SYMbolClient //
                    // community....  //
                    string cmd="samShowHuskerData,\""+refToken + "\"";
                    if(!exeShellCommand(m_Clients[ix], cmd))
                        ret=0;

				};
            }

            return ret!=0;
		}

        private bool gatherIbStatistics()
        {
            IbStatisticsReturned result = new IbStatisticsReturned();

            int ret = sendCommand(
                m_PreferredClient,
                SYMbolAPIClientV1.PROC_getIbStatistics,
                new XDRvoid(), result, false
            )?1:0; 
            
             
            return ret!=0;
        }

	
        /// <summary>
        /// Sets the array password on the client only for array-flagged requests, then issues the
        /// call, filling returnedInfo from the reply; failures surface as exceptions.
        /// </summary>
        private void issueCommand(SYMbolClient client, int cmdCode, 
                            XDRType param, XDRType returnedInfo, bool isArray)
            {
                if (isArray) 
                    {
                        client.setClientPassword(m_ArrayPassword);
                    }
                
                client.issueCommand(cmdCode, param, returnedInfo);
            }

            /// <summary>
            /// Returns the client of the last path that c does not run on. If c runs on every path,
            /// for example when there is only one controller, c itself is returned.
            /// </summary>
            private SYMbolClient chooseAlternateSYMbolClient(SYMbolClient c) {

                SYMbolClient ret = c;

                for (int i=0; i < m_ControllerPaths.Length; i++)
                {
                    if (!c.runsOn(m_ControllerPaths[i]))
                        ret = m_Clients[i];
                }
                    
                return ret;

            }
            
            /// <summary>
            /// The reply status is read from the returned object itself, because issueCommand
            /// reports success only by not throwing; a reply that is neither a ReturnCodeType nor
            /// a ReturnCode counts as RETCODE_OK.
            /// </summary>
            private static int replyCode(XDRType returnedInfo)
            {
                if(returnedInfo is ReturnCodeType)
                    return ((ReturnCodeType)returnedInfo).getReturnCode().getValue();
                if(returnedInfo is ReturnCode)
                    return ((ReturnCode)returnedInfo).getValue();
                return ReturnCode.RETCODE_OK;
            }

            /// <summary>
            /// Returns false when the call throws an RPC or I/O error or when a retried call still
            /// reports a broken connection. A thrown error stores its message for the progress
            /// report; a timeout, a lost connection or an I/O error also reconnects the client that
            /// was last used. Other exceptions go up to collectOneItem.
            /// </summary>
            private bool sendCommand(SYMbolClient client, int cmdCode, 
                                    XDRType param, XDRType returnedInfo, bool isArray)
            {
                int ret = 1;
	     
               try {
                        issueCommand(client, cmdCode, 
                                     param, returnedInfo, 
                                     isArray);
						int opCode=replyCode(returnedInfo);

                        // On a broken connection the same command is sent once more through the
                        // other controller's client. The second reply overwrites returnedInfo and
                        // is checked again, so ret becomes 0 if the retry also reports a broken
                        // connection.
                        if (opCode==ReturnCode.RETURN_BROKEN_CONNECTION)
                        {
                            client = chooseAlternateSYMbolClient(client);

                            if (client != null)
                                issueCommand(client, cmdCode, 
                                             param, returnedInfo, 
                                             isArray);

                            if (replyCode(returnedInfo)==ReturnCode.RETURN_BROKEN_CONNECTION)
                                ret = 0;
                        }

                    } catch (devmgr.versioned.jrpc.RPCError allowedOnlyToBeThrown) {
                        m_LastErrorString = ", Reason:" + allowedOnlyToBeThrown.getMessage();
                        ret = 0;

                        if(allowedOnlyToBeThrown.getMessage().Equals("TIMEOUT") 
                        || allowedOnlyToBeThrown.getMessage().Equals("CONNECTION_LOST"))
                        {
                            client.reConnect();
                        }

                    } catch (java.io.IOException allowedOnlyToBeThrown) {
                        m_LastErrorString = ", Reason:" + allowedOnlyToBeThrown.getMessage();
                        ret = 0;
                        client.reConnect();
                    }
                
                return ret!=0;
            }

            /// <summary>
            /// Collects the references of snapshots whose current manager has the same token bytes
            /// as the given controller. With no object bundle the array is empty.
            /// </summary>
            private SnapshotRef[] buildSnapshotRefs(ControllerRef controllerRef){


                    Vector snapVector=new Vector();
                    
                    if(m_LastBundle!=null){             
                     HLVolumeBundle vBundle=m_LastBundle.getHighLevelVolBundle();
                     SnapshotVolume[] snapshots = vBundle.getSnapshotVol();

                     for (int i=0; i < snapshots.Length; i++) {
                        SnapshotVolume vol = snapshots[i];
                        if (Arrays.equals(vol.getCurrentManager().getRefToken(), controllerRef.getRefToken())) {
                            snapVector.addElement(vol.getSnapshotRef());
                        }
                     }
                    }

                    SnapshotRef[] sArr=new SnapshotRef[snapVector.size()];

                    snapVector.copyInto(sArr);

                    return sArr;

        }

        /// <summary>
        /// Fetches event log entries from the starting sequence number up to one below the ending
        /// number, at most 64 per request, reusing one request and one list object. For example, an
        /// extent of 100 to 230 is fetched as 100–163, 164–227 and 228–229. An ending number not
        /// above the starting number sends nothing, and failures of single batches are not
        /// reported.
        /// </summary>
        private void collectMelEntries(MelExtent melEx){
	    	    MelExtent melReq=new MelExtent();


                MelEntryList melList=new MelEntryList();

                int melBatchCount=64;

                long startId=melEx.getStartingSeqNum();
                long lastId=melEx.getEndingSeqNum()-1;

                for(long nextId=melEx.getStartingSeqNum(); nextId <= lastId; nextId = nextId + melBatchCount)
                {
	                 long melReqEndingId=nextId+melBatchCount-1;
                        if(melReqEndingId>lastId)
                            melReqEndingId=lastId;
                        melReq.setStartingSeqNum(nextId);
                        melReq.setEndingSeqNum(melReqEndingId);

                        sendCommand(m_PreferredClient, SYMbolAPIClientV1.PROC_getMelEntries,
                                    melReq, melList, false);
                
                }
            }




            /// <summary>
            /// Builds the volume and snapshot references that the given controller currently
            /// manages, skipping volumes that have metadata volumes. Entries are keyed by label in
            /// a TreeMap, so the result is sorted by label. A repeated label keeps only the last
            /// reference put, so a snapshot can replace a volume with the same label.
            /// </summary>
            private AbstractVolRef[] buildVolumeRefs(ControllerRef controllerRef){

                TreeMap map=new TreeMap();

                if(m_LastBundle!=null){             
                    Volume[] volumes=m_LastBundle.getVolume();

                    for (int i=0; i < volumes.Length; i++)
                    {
                        Volume vol = volumes[i];

                        if (!isRvmMetaDataVolume(vol) && Arrays.equals(vol.getCurrentManager().getRefToken(), controllerRef.getRefToken()))
                        {
                            string volumeName = UnicodeTranslator.getString(vol.getLabel().getValue());
                            map.put(volumeName, vol.getVolumeRef());

                        }
                    }


                     HLVolumeBundle vBundle=m_LastBundle.getHighLevelVolBundle();
                     SnapshotVolume[] snapshots = vBundle.getSnapshotVol();

                     for (int i=0; i < snapshots.Length; i++) {
                        SnapshotVolume vol = snapshots[i];
                        if (Arrays.equals(vol.getCurrentManager().getRefToken(), controllerRef.getRefToken())) {
                    		string volumeName = UnicodeTranslator.getString(vol.getLabel().getValue());
                    		map.put(volumeName, vol.getSnapshotRef());
                        }
                     }
                }

                AbstractVolRef[] vRefs=new AbstractVolRef[map.size()];
                // Values come out in ascending label order, so for labels "b" and "a" the
                // reference of "a" comes first.
                map.values().toArray(vRefs);

                return vRefs;
            }

            /// <summary>
            /// True when any metadata volume in the object bundle is associated with this volume's
            /// reference token. It reads m_LastBundle without a null check, so it needs the object
            /// bundle.
            /// </summary>
            private bool isRvmMetaDataVolume(Volume volume){

                int ret=0;
                MetadataVolume[] mv = m_LastBundle.getHighLevelVolBundle().getMetadataVol();
                for (int i=0; i < mv.Length; i++) {
                    MetadataVolume meta = mv[i];
                    if (Arrays.equals(meta.getAssociatedVolume().getRefToken(), volume.getVolumeRef().getRefToken())) {
                        ret=1;
                        break;
                    }
                }

                return ret!=0;
            }

            /// <summary>
            /// Returns the references of every drive in the object bundle, whichever controller
            /// owns them, or an empty array without a bundle.
            /// </summary>
            private DriveRef[] buildDriveRefs(){
                Vector driveVector=new Vector();

                if(m_LastBundle!=null){             
                    Drive[] drives=m_LastBundle.getDrive();

                    for (int i=0; i < drives.Length; i++)
                    {
                        Drive drive = drives[i];
                        driveVector.addElement(drive.getDriveRef());
                    }
                }

                DriveRef[] dRefs=new DriveRef[driveVector.size()];

                if(driveVector.size()>0)
                    driveVector.copyInto(dRefs);
                
                return dRefs;
            }
            /// <summary>
            /// Returns the reference of every ESM in the object bundle's component bundle. It reads
            /// m_LastBundle without a null check, so item 0 must have run.
            /// </summary>
            private ComponentRef[] getESMRefs(){
                Vector pathVector=new Vector();

                Esm[] esms=m_LastBundle.getComponentBundle().getEsm();
                for(int i=0;i<esms.Length;i++){
                    pathVector.addElement(esms[i].getEsmRef());
                }
                
                ComponentRef[] pathArr=new ComponentRef[pathVector.size()];

                if(pathVector.size()>0)
                    pathVector.copyInto(pathArr);
                
                return pathArr;
            }

            /// <summary>
            /// Requests one chunk of a controller's debug information. Without a handle, the
            /// extent's own handle is given an empty byte array, which is how the first call of
            /// collectControllerDebugInformation asks for a new handle.
            /// </summary>
            private bool getControllerDebugInformation(SYMbolClient client, ControllerRef controllerRef, DebugInfoHandle handle, 
                                                    int chunkNumber, DebugInfoReturned returned){
				        DebugInfoExtent extent= new DebugInfoExtent();
                   extent.setController(controllerRef);
                   if(handle==null)
                    extent.getHandle().setValue(new byte[0]);
                   else
                    extent.setHandle(handle);

                    extent.setChunkNumber(chunkNumber);

                    return sendCommand(client, SYMbolAPIClientV1.PROC_getControllerDebugInformation, 
                            extent, returned, false);

            }

    #region GatherSupportData_STATECAPTURE

        /// <summary>
        /// Fallback for item 20: it builds a list of shell commands from fixed lists and the object
        /// bundle, then runs the whole list on each controller through exeShellCommand, so the
        /// array password is sent with each one.
        /// </summary>
        internal sealed class StateCapture : java.lang.Object 
        {
            /// <summary>
            /// Gives the nested class access to the owner's clients, paths, writer and object
            /// bundle.
            /// </summary>
            internal GatherSupportData m_Owner;

            /// <summary>
            /// Filled on the first call to collectStateCapture and reused by later calls on the
            /// same instance.
            /// </summary>
            internal Vector m_CmdList = new Vector();
            private readonly string[] CMD_LIST_1 =
			{
				"moduleList,1",					//List modules
                "arrayPrintSummary",
				"ARRAY_PRINT_SUMMARY_DESCRIPTION",
				"cfgUnitList",
				"CFG_UNIT_LIST_DESCRIPTION",
			};
                           
			private readonly string[] CMD_LIST_2 =
			{
				"ghsList",                                 	//List hot spares
				"printBatteryAge",                              //List battery
				"cfgPhyList",                                   //List Physical and Logical drives paths
				"spmShowMaps",                                  //List Physical and Logical drives
				"spmShow",                                  	//List Physical and Logical drives
				"getObjectGraph_MT,1",
				"getObjectGraph_MT,4",
				"getObjectGraph_MT,8",
				"ccmStateAnalyze,8",
				"dqflush",                                      //Flush the drive queues and NVPD entries to disk
				"ionShow,99",
				"showEnclosures",
				"showEnclosuresPage81",
				"fcDump",
				"fcAll",
				"hddDump",
				"netCfgShow",
				"dqprint,\"tail=5000\"",                        //Drive Queue print
				"dqlist",                                       //Drive queue list
				"socShow",
				"showSdStatus",				//SSD sanitize info
			};
			
            /// <summary>
            /// Appended only when the first controller reports a SAS drive interface.
            /// </summary>
            private readonly string[] SAS_CMD_LIST =
			{
				"fbiShow",
				"sasShowChannels",
				"sasShowDevices",
				"sasShowCmdBuffers,0",
				"sasShowCmdBuffers,1",
				"sasShowHosts",
				"sasShowEnclosures",
				"ssmDisableDebugLocking",
				"ssmShowTree,2",
				"ssmShowTree,3",
				"ssmShowEncl,100",
				"ssmDumpEncl,100",
				"discreteLineTableShow"
			
			};           

            internal ControllerRef[] m_Controllers = null;
            internal bool m_Cancelled = false;

            internal StateCapture(GatherSupportData a) 
            {
            	m_Owner = a;
            }
            
            /// <summary>
            /// Builds the command list if it is still empty, then tags the writer with each
            /// controller in turn and sends it every command. Each command's result overwrites
            /// retVal, so the value returned is the status of the last command sent.
            /// </summary>
            public bool collectStateCapture() 
            {
            	int retVal = 0;

				if (m_CmdList.size() == 0) 
				{
					buildCmdList();
				}
		
	            for (int i=0; i < m_Owner.m_ControllerPaths.Length; i++)
	            {
				m_Owner.m_Writer.setcontrollerRef(m_Owner.m_ControllerPaths[i].getControllerRef());
                		Enumeration en = m_CmdList.elements();
                		while (en.hasMoreElements()) 
                		{
                    		string cmd = (string) en.nextElement();
                    		retVal = m_Owner.exeShellCommand(m_Owner.m_Clients[i], cmd) ? 1 : 0;
                		}
	            }
 
		  return retVal != 0;
            }

			/// <summary>
			/// The order is CMD_LIST_1, a "vdShow" command per volume handle, a "cfgUnit" command
			/// per volume handle, CMD_LIST_2, then SAS_CMD_LIST if present. With volume handles 0
			/// and 3 the middle part is "vdShow,0", "vdShow,3", "cfgUnit,0", "cfgUnit,3", giving 30
			/// commands in all, or 43 with SAS.
			/// </summary>
			private void buildCmdList()
			{
					
	                int numCmds = CMD_LIST_1.Length;
	                object[] args = new object[1];

	                // Replacing the vector clears any earlier contents; it starts with room for
	                // the first list and grows one slot at a time.
	                m_CmdList=new Vector(numCmds, 1);
	                for (int i = 0; i < numCmds; ++i) 
	                {
	                    m_CmdList.addElement(CMD_LIST_1[i]);
	                }

	                Volume[] volumes = m_Owner.m_LastBundle.getVolume();
	                for (int i = 0; i < volumes.Length; ++i) 
	                {
    					args[0] = Integer.toString(volumes[i].getVolumeHandle());
	                    m_CmdList.addElement("vdShow," + args[0]);
	                }

	                volumes = m_Owner.m_LastBundle.getVolume();
	                for (int i = 0; i < volumes.Length; ++i) 
	                {
	                    args[0] = Integer.toString(volumes[i].getVolumeHandle());
	                    m_CmdList.addElement("cfgUnit," + args[0]);
	                }
				
	                numCmds = CMD_LIST_2.Length;
	                for (int i = 0; i < numCmds; ++i) 
	                {
	                    m_CmdList.addElement(CMD_LIST_2[i]);
	                }

	                int hasSAS = this.lookForSASInterface()? 1 : 0;
	                if (hasSAS != 0) {
	                    numCmds = SAS_CMD_LIST.Length;
	                    for (int i = 0; i < numCmds; ++i) 
	                    {
	                        m_CmdList.addElement(SAS_CMD_LIST[i]);
	                    }
                
	                }

			}
        
            /// <summary>
            /// Looks for a SAS drive interface on the first controller in the object bundle only;
            /// the other controllers are not checked.
            /// </summary>
            private bool lookForSASInterface()
            {
                Controller[] controller=m_Owner.m_LastBundle.getController();
                IOInterfaceTypeData[] inTypeList=controller[0].getDriveInterfaces();
                for(int i=0;i<inTypeList.Length;i++){
                    if(inTypeList[i].getInterfaceType().getValue()==IOInterfaceType.IO_IF_SAS){
                        return true;
                    }            
                }
                return false;
            }
        	/// <summary>
        	/// Also stores a controller reference array, which collectStateCapture does not read;
        	/// commands still go to every discovered controller.
        	/// </summary>
        	internal StateCapture(GatherSupportData a, ControllerRef [] c) 
        	{
				m_Owner = a;
                m_Controllers = c;
        	}
        }
 
    #endregion GatherSupportData_STATECAPTURE
	}
}
