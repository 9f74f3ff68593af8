using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.CompilerServices;

namespace xSocket
{
	/// <summary>
	/// Base for every connection object. A server creates subclasses of it for each accepted socket
	/// and reports events through the abstract On* methods.
	/// </summary>
	public abstract class xClient
	{
        private object _userdata;	//can be != null, if client need special information
		public bool trace = false;
		public bool IsDevice;

        public object Userdata
        {
            get { return _userdata; }
            set { _userdata = value; }
        }

        public abstract bool OnInit();
        public abstract void OnConnect(bool success);
        public abstract void OnClose();
        public abstract void OnReceive(byte[] buff, int count);
	}
}

namespace xSocket
{
	/// <summary>
	/// One TCP connection, either opened with BeginConnect or handed over by a server through
	/// AttachChannel. Receive and close events are raised on callback threads, or on the server's
	/// worker thread in buffered mode.
	/// </summary>
	public class xClientTCP : xClient
	{
		public TcpClient socket;
		public byte[] recb = null;
		//---------------------------------------------------

		 //delegate: xclient has connected
		public delegate void OnConnectDelegate(xClientTCP xclient, bool success);
		private OnConnectDelegate OnConnectHandler = null;
		public event OnConnectDelegate OnConnectHdl
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OnConnectHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OnConnectHandler -= value;
			}
		}
		//---------------------------------------------------

		 //delegate: xclient has sent data
		public delegate void OnReceiveDelegate(xClientTCP xclient, byte[] buff, int count);
		private OnReceiveDelegate OnReceiveHandler = null;
		public event OnReceiveDelegate OnReceiveHdl
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OnReceiveHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OnReceiveHandler -= value;
			}
		}
		//---------------------------------------------------

		 //delegate: xclient has closed connection
		public delegate void OnCloseDelegate(xClientTCP xclient);
		private OnCloseDelegate OnCloseHandler = null;
		public event OnCloseDelegate OnCloseHdl
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OnCloseHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OnCloseHandler -= value;
			}
		}
		//---------------------------------------------------

		//delegate: xclient has sent all queued Data
		public delegate void OnDataSentFromWriteQueueDelegate();
		private OnDataSentFromWriteQueueDelegate OnDataSentFromWriteQueueHandler = null;
		public event OnDataSentFromWriteQueueDelegate OnDataSentFromWriteQueue
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OnDataSentFromWriteQueueHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OnDataSentFromWriteQueueHandler -= value;
			}
		}

		//-----------------------------------------------------

		public AsyncCallback rcb = new AsyncCallback(OnReadCallback);
		protected AsyncCallback wcb = new AsyncCallback(OnWriteCallback);
		 /// <summary>
		 /// decides if Close() is propagated to the user, i.e. OnClose() is called (decides if user knows that connection has been terminated by the Server)
		 /// </summary>
		protected bool PropagateCloseDone = false;

		private object TransmitLock = new object();

		 ///<summary>Client is connected to _this_ TCPServer</summary>
		private xServer xServer = null;

		 ///<summary>Counter for active BeginWrite methods</summary>
		private int BeginWriteCounter = 0;

		/// <summary>
		/// Used as the initial queue capacity and as the fill threshold. WriteQueued never refuses
		/// bytes, so the queue can grow past this value.
		/// </summary>
		public int maxWriteQueueSize = 3000; //defines the max. size

		//---------------------------------------------------
		 ///<summary>Data-queue: Handler has to transmit the data by itself, in background (using thread)</summary>
		private Queue<byte> wq = null;
		//-----------------------------------------------------


		 /// <summary>
		 /// Size of the receive-buffer (so it is possible to define a smaller buffer on clients, that won't need it!)
		 /// </summary>
		 /// <remarks>Size can't be changed after the connection channel has been established, ctor has to be exchanged with constructor for special sizes!</remarks>
		public xClientTCP()
		{
			// With this size, one receive delivers at most 3072 bytes: 1 byte from the async read
			// plus up to 3071 from the drain in OnReadCallback.
			recb = new byte[3072]; //this is the size, you read at one interval from the system!
		}
		//------------------------------------------------------------

		 ///<summary>xClient can define special buffer size (e.g. 2 byte receive if you are implementing xClientBELRILIO so you don't waste to much memory)</summary>
		 ///<param name="buffersize">Size of receive buffer for incoming packets. Is allocated - use carefully!</param>
		public xClientTCP(int buffersize)
		{
			recb = new byte[buffersize];
		}
		//------------------------------------------------------------

		public override bool OnInit()
		{
			return true;
		}
		//------------------------------------------------------------

		//called by the xServer, when a client has tried to connect. The server tells the client to attach the TCP-Socket
		public void AttachChannel(TcpClient sock, xServer serv)
		{
			socket = sock;
			this.xServer = serv;
		}
		//------------------------------------------------------------

		public EndPoint LocalEndPoint
		{
			get
			{
				// Throws if no socket has been attached or connected yet.
				return socket.Client.LocalEndPoint;
			}
		}

		//-------------------------------------------------------------

		public EndPoint RemoteEndPoint
		{
			get
			{
				return socket.Client.RemoteEndPoint;
			}
		}

		//------------------------------------------------------------

		public NetworkStream Channel
		{
			get
			{
				try
				{
					// Returns null once the socket is closed or no longer connected. Callers that
					// dereference it directly land in their own catch blocks.
					return socket.GetStream();
				}
				catch (System.ObjectDisposedException)
				{
					return null;
				}
				catch (InvalidOperationException)
				{
					return null;
				}
			}
		}
		//-----------------------------------------------------------

		public virtual void BeginRead()
		{
			if (trace == true)
			{
				System.Console.Write(" br ");	//debug
			}
			//
			try
			{
                // Only one byte is requested so that the callback fires as soon as anything
                // arrives. The rest of the pending data is drained synchronously in the callback,
                // starting at recb[1].
                Channel.BeginRead(recb, 0, 1, rcb, this);	//!incoming@once!
			}
			catch
			{
                if (!PropagateCloseDone)
                {
                    OnClose();
                    PropagateCloseDone = true;
                }
			}
		}
		//-----------------------------------------------------------

		private static void OnReadCallback(IAsyncResult ar)
		{
			xClientTCP mclient = ar.AsyncState as xClientTCP;	//retrieve a PTR to the object you have sent
			if (mclient.trace == true)
			{
				System.Console.Write(" rc ");	//debug
			}
            //this -> point to new thread
            //mclient -> point to the ObjectsStateARG (in our case this)!!!
			//server with buffer?
			if (mclient.xServer != null && mclient.xServer.Q_ReadResults != null)
			{
				mclient.xServer.Q_ReadResults.Push(ar, false);
				return;
			}

			int count;	//# of read Bytes
			int count2 = 0;
			try
			{
				count = mclient.Channel.EndRead(ar);
				// A zero count from EndRead means the peer closed the connection, so no drain is
				// attempted and Close follows. For example, if 500 bytes are available, they are
				// read into recb[1..500] and count becomes 501. If 5000 bytes are available, only
				// 3071 are read, so count is 3072 and the rest waits for the next BeginRead.
				if (count != 0 && mclient.socket.Available > 0)    //Argh, zero byte read can be an error.
				{
					int available = mclient.socket.Available;
					if (available < mclient.recb.Length)
					{
						count2 = mclient.Channel.Read(mclient.recb, 1, available);
					}
					else
					{
						count2 = mclient.Channel.Read(mclient.recb, 1, mclient.recb.Length - 1);
					}
				}
				count += count2;
			}
			catch(Exception)
			{
				count = 0;
			}

			if (count > 0)
			{
				mclient.DoRead(count);        //propagate to the client (and start reading again)
			}
			else
			{
				// An exception or a zero-length read both end up here.
				mclient.Close();
			}
		}
		//-----------------------------------------------------------

		public void Write(byte[] buff, int count)	//blocking Write. USE ONLY WITH SMALL BUFFERS ON SENDER--!!!!!!--
		{
			// A null buffer or a non-positive count is silently ignored. A failed write raises
			// OnClose but leaves the socket open.
			if ((buff != null) & (count > 0))
			{
                try
                {
                    Channel.Write(buff, 0, count);
                }
                catch (Exception)
                {
                    if (!PropagateCloseDone)
                    {
                        OnClose();
                        PropagateCloseDone = true;
                    }
                }
			}
		}
		//-----------------------------------------------------------

		public void Write(string s)
		{
			//Ansicode
            byte[] b = System.Text.Encoding.Default.GetBytes(s);
			Write(b);
		}
		//-----------------------------------------------------------

		public void Write(byte[] buff)
		{
			if (buff != null)
			{
				Write(buff, buff.Length);
			}
		}
		//-----------------------------------------------------------


		public enum QueueState
		{
			available,
			full,
			// Names of the same states in the callers: data still waits in the queue.
			Open = full,
			WaitForAck = full
		}

		/// <summary>
		/// Query's the status of our write queue
		/// </summary>
		/// <returns>you can get information about the buffer fill state, directly from BeginWrite. You can use it to prevent queue overflows.
		/// if BeginWrite has returned QUEUE_FULL, YOU SHOULD ABSOLUTELY NOT SEND ANY MORE PACKETS 
		/// UNTIL YOU RECEIVED A CALLBACK "OnQueueAvailable". To test the 
		/// queue state without transmitting data, you can just send 0 bytes.
		/// </returns>
		public QueueState getQueueState()
		{
			// Before the first WriteQueued call there is no queue yet, so nothing waits in it. The
			// queue counts as full above half the limit: with 3000, that is above 1500 bytes.
			if (wq == null || wq.Count <= (maxWriteQueueSize / 2))
			{
				return QueueState.available;
			}
			else
			{
				return QueueState.full;
			}
		}



		public void WriteQueued(string s)
		{
			byte[] b = System.Text.Encoding.Default.GetBytes(s);
			WriteQueued(b);
		}
		//-----------------------------------------------------------

		public QueueState WriteQueued(byte[] buff)
		{
			// Throws on a null buffer, unlike Write(byte[]).
			return WriteQueued(buff, buff.Length);	//!Peform Write in an sychronized fashion! (required for Queueing-Thread)
		}
		//-----------------------------------------------------------

		public QueueState WriteQueued(byte[] buff, int count)
		{
			// Created on first use, outside the lock, so concurrent first calls from different
			// threads could each create a queue.
			if (wq == null)
			{
				wq = new Queue<byte>(maxWriteQueueSize);
			}

			QueueState ret;	//First, copy the Data into the queue
			lock (wq)
			{

				// A count larger than the buffer is clamped. A count of zero enqueues nothing but
				// still reports the fill state, which the summary above relies on.
				if (count > buff.Length)
				{
					count = buff.Length;
				}

				for (int f = 0; f < count; f++)
				{
					wq.Enqueue(buff[f]);
				}

				if (wq.Count > maxWriteQueueSize / 2)
				{
					ret = QueueState.full;
				}
				else
				{
					ret = QueueState.available;
				}

				if (BeginWriteCounter > 0)	//check if an operation is pending
				{
					 //yes, return that the data has been queued
				}
				else
				{
					try
					{
						// An empty write is started only to trigger OnWriteCallback. That callback
						// then sends the queued bytes, so queued data always goes out on the
						// callback thread, never on the caller's thread.
						byte[] marker = new byte[0];
						// Incremented before BeginWrite so that another caller taking the lock
						// after this point sees a write pending.
						Interlocked.Increment(ref BeginWriteCounter);
						Channel.BeginWrite(marker, 0, marker.Length, wcb, this);
					}
					catch
					{
                        // On failure the queued bytes are dropped, so a reconnect does not send
                        // stale data.
                        wq.Clear();
                        Interlocked.Decrement(ref BeginWriteCounter);
                        if (!PropagateCloseDone)
                        {
                            OnClose();
                            PropagateCloseDone = true;
                        }
					}
				}
			}
			return ret;
		}
		//--------------------------------------------------------------

		private static void OnWriteCallback(IAsyncResult ar)
		{
			xClientTCP mclient = ar.AsyncState as xClientTCP;	//retrieve a PTR to the object you have sent			
			if (mclient.trace == true)
			{
				System.Console.Write(" wb ");	//debug
			}
			//this -> point to new thread
			//mclient -> point to the ObjectsStateARG (in our case this)!!!

			try
			{
				mclient.Channel.EndWrite(ar);

				byte[] nextout;		//start transmitting next blocks from buffer			
				int i;

				lock (mclient.wq)
				{
					// Done under the same lock as WriteQueued, so a caller either sees the pending
					// write or finds the counter at zero and starts a new chain.
					Interlocked.Decrement(ref mclient.BeginWriteCounter);

					if (mclient.wq.Count > 0)
					{
						// The queue is drained in chunks of at most 1460 bytes, one BeginWrite at
						// a time. For example, 4000 queued bytes go out as 1460, 1460 and 1080.
						// When the queue is empty the counter stays at zero and the chain stops.
						if (mclient.wq.Count > 1460)	//1460 = max. Packet Length
						{
							nextout = new byte[1460];
							for (i = 0; i < 1460; i++)
							{
								nextout[i] = mclient.wq.Dequeue();
							}
						}
						else
						{
							nextout = mclient.wq.ToArray();	//copy remains
							mclient.wq.Clear();	//dequeue remains
						}
						// Marks the next write as pending before it is started, keeping
						// WriteQueued from starting a second chain.
						Interlocked.Increment(ref mclient.BeginWriteCounter);
                        // Raised once per chunk, before that chunk is written and while the queue
                        // lock is held. A handler that calls WriteQueued on this same thread
                        // re-enters the lock without blocking.
                        if (mclient.OnDataSentFromWriteQueueHandler != null)
                        {
                            mclient.OnDataSentFromWriteQueueHandler();
                        }
                        if (mclient.Channel != null)
                        {
                            mclient.Channel.BeginWrite(nextout, 0, nextout.Length, mclient.wcb, mclient);
                        }
                        else
                        {
                            // In this branch the counter stays incremented, so later WriteQueued
                            // calls only enqueue and never start a new write.
                            System.Console.WriteLine("ch = null");
                        }
					}
				}  //lock(wq)
			}
			catch
			{
                if (!mclient.PropagateCloseDone)
                {
                    mclient.OnClose();
                    mclient.PropagateCloseDone = true;
                }
			}
		}
		//------------------------------------------------------------

		public void DoRead(int count)	//gets called by the asyncState!!!!
		{
            // The buffer is reused by the next read, so handlers must copy any bytes they keep
            // before returning. The next read is started only after the handler returns, which
            // keeps receives on one connection in order.
            OnReceive(recb, count);		//propagate to the client, establish another read if required
			BeginRead();
		}
		//------------------------------------------------------------

		public void Close()
		{
			// OnClose is raised before the socket is closed, so handlers can still read the
			// endpoints.
			if (!PropagateCloseDone)
			{
				OnClose();
                PropagateCloseDone = true;
			}
			socket.Close();
		}
		//------------------------------------------------------------

		public void BeginConnect(IPAddress addr, int port)
		{
			// Cleared so that a reconnect on the same object raises OnClose again.
			PropagateCloseDone = false;
			socket = new TcpClient();

			try
			{
				socket.BeginConnect(addr, port, new AsyncCallback(OnConnectCallback), this);
				//the station will respond by calling the Onconnect-Method	
			}
			catch (Exception)
			{
				// A synchronous failure is reported on the caller's thread, before BeginConnect
				// returns.
				OnConnect(false);	// we have FAILED, and it's NOT an ASYNC operation!
			}
		}

		private static void OnConnectCallback(IAsyncResult ar)
		{
			xClientTCP mclient = ar.AsyncState as xClientTCP;
			try
			{
				mclient.socket.EndConnect(ar);
				mclient.OnConnect(true);	//success! not flagged by failure - we need to inform the user!
			}
			catch (Exception)
			{
				mclient.OnConnect(false);	// we have FAILED, and it's an ASYNC operation!
			}
		}

        
        
        
        
        
        //------------------------------------------------------------
        //------------------------------------------------------------

		public override void OnConnect(bool success)
		{
			// User handlers run before reading starts, so a handler subscribed to receive events
			// here sees all incoming data.
			if (OnConnectHandler != null)
				OnConnectHandler(this, success);

			if (success == true)
			{
				BeginRead();
			}
		}

		public override void OnReceive(byte[] buff, int count)
		{
			if (OnReceiveHandler != null)
                OnReceiveHandler(this, buff, count);
		}

		public override void OnClose()
		{
			// Removal from the server list happens before user handlers run. Any exception from
			// the removal is ignored.
			if (this.xServer != null)
			{
				try
				{
					this.xServer.RemoveClient(this);
				}
				catch
				{
				}
			}
			if (OnCloseHandler != null)
				OnCloseHandler(this);
		}
	}
}

namespace xSocket
{
	public class xServer
	{
        /// <summary>
        /// Non-null only when Start was called with buffered receive. xClientTCP checks it to
        /// decide where read completions are handled.
        /// </summary>
        public SyncQueue<IAsyncResult> Q_ReadResults = null;
        public bool trace = false;

        /// <summary>
        /// Holds the live server-side clients. Access is locked because accept and close run on
        /// different threads.
        /// </summary>
        private List<xClient> clients = new List<xClient>();

		#region ** Syncronized Channel List Access **
		/// <summary>
		/// tx class is ready to transmit in some way
		/// </summary>
		public void AddClient(xClient client)
		{
			lock (clients)
			{
				clients.Add(client);
			}
		}//--
		public void RemoveClient(xClient client)
		{
			lock (clients)
			{
				clients.Remove(client);
			}
		}//--
		#endregion
	}
}

namespace xSocket
{
	/// <summary>
	/// Class to encapsulated one TCP-xServer-Socket(LITE).
	/// </summary>
    public class xServerTCP <T> : xServer where T : xClientTCP, new()
	{
		//--------------------------------------------------------
		// Accept-Event	
        #region ** delegates **
        public delegate void OnClientConnectDelegate(T xclient);
        private OnClientConnectDelegate OnClientConnectHdl = null;
		public event OnClientConnectDelegate OnClientConnect
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OnClientConnectHdl += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OnClientConnectHdl -= value;
			}
		}
		#endregion
		//--------------------------------------------------------

        //threadings for MessageBuffer
        
        private System.ComponentModel.BackgroundWorker Q_ReadResults_Worker = null;

        private TcpListener listener = null;

        public String Name = "";

        public xServerTCP(IPAddress addr, int port)
        {
            listener = new TcpListener(addr, port);
            
        }
        
        /// <summary>
        /// Buffered receive runs one worker thread for all clients instead of processing reads on
        /// I/O callback threads. If the listener fails to start, this is only logged and
        /// BeginAccept still runs.
        /// </summary>
        public void Start(bool useBufferedRecv) //parameter to save RAM!
		{
            if (useBufferedRecv)
            {
                Q_ReadResults = new SyncQueue<IAsyncResult>("xServerTCP"); //handle inconsistency
                
                Q_ReadResults_Worker = new System.ComponentModel.BackgroundWorker();
                Q_ReadResults_Worker.DoWork+=new System.ComponentModel.DoWorkEventHandler(Q_ReadResults_DoWork);
                
                Q_ReadResults_Worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Q_ReadResults_Worker_RunWorkerCompleted);
                Q_ReadResults_Worker.WorkerSupportsCancellation = true;
                
                Q_ReadResults_Worker.RunWorkerAsync();
                
            }
			try
			{
                listener.Start();
			}
			catch
			{
                System.Console.WriteLine("!!! unable to start Server on: " + listener.LocalEndpoint + " !!!");
                StaticLog.LogConnector.LogWrite("unable to start Server on: " + this.listener.LocalEndpoint + " !", System.Diagnostics.EventLogEntryType.Warning);
			}        
            BeginAccept();
		}

        void Q_ReadResults_Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            System.Console.WriteLine(Q_ReadResults.ToString()+"  THREAD END");
            // e.Error is null when the worker ends without an exception.
            System.Console.WriteLine("E"+e.Error.StackTrace);
            System.Console.WriteLine("C" + e.Cancelled);
        }

		public void Stop()
		{
			listener.Stop();
            if (Q_ReadResults_Worker != null)
            {
                // The worker loop never checks for cancellation, so this request does not end it.
                this.Q_ReadResults_Worker.CancelAsync();
            }
            
		}
		public void StopListener()
		{
			try
			{
				listener.Stop();
			}
			catch
			{
			}
		}
		/// <summary>
		/// Errors are swallowed, so accepting stops without notice once the listener is stopped.
		/// </summary>
		private void BeginAccept()
		{
            try
            {
                this.listener.BeginAcceptTcpClient(new AsyncCallback(OnAcceptCallback), this);
            }
            catch (Exception)
            {
            }
		}
		private void OnAcceptCallback(IAsyncResult ar)
		{
			try
			{
				//very important: give an object to this function, which has all information previously given to the callback-delegate (here we are sending the server ( as a delegate parameter)
				TcpClient socket = listener.EndAcceptTcpClient(ar);      //finish the accept call (core-socket from acceptor)
				//we need new Server-Information, not the Server-Calling Information we receive over IAsyncRes

				//okay, you need a class instance with a provindg observer!
				//----------------------
				T client = System.Activator.CreateInstance(typeof(T)) as T; //notice: you cannot use a Reference to a class (it is initialized later after you create the instance).
				// Attach our TCP-Channel to our xClient-Sock		                		
				client.AttachChannel(socket, this);
				client.trace = trace; //give Trace Config to client
				// The return value is ignored; the client is accepted either way.
				client.OnInit();	//let the user say what to do now.

				//----------------------                    
                
				if (OnClientConnectHdl != null)
				{
					//for the new client (it should know: the incoming Socket, and the Stream over the SocketObject, and the server, which has spawned this ethereal segment. Also, we've included the Server...
					OnClientConnectHdl(client);
				}
				// Reading starts only after OnInit and OnClientConnect, so subscriptions made
				// there see all data. AddClient comes after BeginRead, so a very early close can
				// try to remove the client before it is added.
				client.BeginRead();             //after all settings are okay: start our Read Callback!				

				AddClient(client);	//nothing to do here.. the client has done all thinks for you
				
			}

			catch (Exception)
			{
			}
            // The next accept is always re-armed, even if this one failed.
            BeginAccept();
		}


        //threadings for MessageBuffer
        void Q_ReadResults_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            
            // This loop has no exit; Pop blocks while the queue is empty.
            while (true)
            {
                IAsyncResult ar = Q_ReadResults.Pop();
                T mclient = ar.AsyncState as T;

                //--------------------------------------------------------------
                //BEGIN OLD CODE                
                int count;	//# of read Bytes
                int count2 = 0;
                try
                {
                    count = mclient.Channel.EndRead(ar);
                    // Same one-byte-plus-drain logic as OnReadCallback. The client's own buffer
                    // and socket are used here, on this worker thread.
                    if (count != 0 && mclient.socket.Available > 0)    //Argh, zero byte read can be an error.
                    {
                        int available = mclient.socket.Available;
                        if (available < mclient.recb.Length)
                        {
                            count2 = mclient.Channel.Read(mclient.recb, 1, available);
                        }
                        else
                        {
                            count2 = mclient.Channel.Read(mclient.recb, 1, mclient.recb.Length - 1);
                        }
                    }
                    count += count2;
                }
                catch (Exception)
                {
                    count = 0;
                }

                if (count > 0)
                {
                    mclient.DoRead(count);        //propagate to the client (and start reading again)
                }
                else
                {                    
                    mclient.Close();
                }
                //END OLD CODE
                //-------------------------------              
             
            }
        }

	}
    
    
}

namespace xSocket
{
    /// <summary>
    /// Blocking queue. Push never blocks. Pop waits until an item is present.
    /// </summary>
    public class SyncQueue<T>
    {
        System.Threading.ManualResetEvent evt = new System.Threading.ManualResetEvent(false);
        LinkedList<T> q = new LinkedList<T>();
        Object thisLock = new Object();
        String name = "";
        
                
        
        public SyncQueue(String name)
        {
            this.name = name;
        }
        public int Count()
        {
            int ret;
            lock (thisLock)
            {
                ret = q.Count;
            }
            return ret;
        }
        public void Clear()
        {
            lock (thisLock)
            {
                q.Clear();
            }
        }
        public void SetName(String name)
        {
            this.name = name;
        }
        public override string ToString()
        {
            return "name=" + this.name + ", count=" + q.Count;            
        }
        public void Push(T item, bool fast)
        {
            lock (thisLock)
            {
                // The queue has no size limit; past 40000 items only a console message is written.
                if (q.Count > 40000)
                {
                    System.Console.WriteLine("SyncQueue.push " + this.ToString());
                }
                // A fast item goes to the front and is popped before everything already waiting.
                if (fast)
                {
                    q.AddFirst(item);
                }
                else
                {
                    q.AddLast(item);
                }
                // Set under the lock so that a Pop that has just reset the event cannot miss this
                // item.
                evt.Set();
            }
        }

        public T Pop()
        {            
            lock (thisLock)
            {
                if (q.Count == 0)
                {
                    // The event is reset only when the queue is empty, so a Pop that follows a
                    // Push passes straight through.
                    evt.Reset();
                }
            }
            evt.WaitOne();
            T ret;
            lock (thisLock)
            {
                // This assumes exactly one consumer. With two consumers, both could wake for one
                // item, and the second would find First null.
                ret = q.First.Value;                
                q.RemoveFirst();
            }
            return ret;
        }
    }
}
