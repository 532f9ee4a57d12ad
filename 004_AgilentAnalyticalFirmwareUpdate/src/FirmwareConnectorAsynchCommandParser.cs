/*
 * Turns text received from the device into typed events and keeps a three-minute inactivity
 * timeout for the update exchange. Sweep takes the accumulated reply and tests its patterns in a
 * fixed order. It handles only the first one that matches, raises the matching event and returns
 * the reply with that matched text removed, so callers call it again until the text stops
 * changing. Most progress messages restart the timeout through resetTimer, while completion,
 * version info and failure replies stop it, and expiry raises TimeoutOccurred. The timer field is
 * the only state that Sweep and the timer callback share.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
namespace Agilent.Analytical.FirmwareUpdate
{
	/// <summary>
	/// This class parses the received messages
	/// </summary>
	public class FirmwareConnectorAsynchCommandParser
	{
		#region Public Delegates / Events
		/// <summary>
		/// Each event below is raised only through its protected virtual on-method, so a subclass
		/// can override one on-method to intercept a single kind of message.
		/// </summary>
		public delegate void MagicWordRequestHandler( object sender, EventArgs args );
		public event MagicWordRequestHandler MagicWordRequested;
		public delegate void ManufModeHandler( object sender, EventArgs args );
		public event ManufModeHandler ManufModeEntered;
		public delegate void ModelNumberReceivedHandler( object sender, ModelNumberEventArgs args );
		public event ModelNumberReceivedHandler ModelNumberReceived;
		public delegate void SerialNumberReceivedHandler( object sender, SerialNumberEventArgs args );
		public event SerialNumberReceivedHandler SerialNumberReceived;
		public delegate void VersionInfoReceivedHandler( object sender, VersionInfoReceivedEventArgs args );
		public event VersionInfoReceivedHandler VersionInfoReceived;
		public delegate void TagRequestHandler( object sender, FirmwareUpdateEventArgs args );
		public event TagRequestHandler TagRequested;
		public delegate void SizeRequestHandler( object sender, FirmwareUpdateEventArgs args );
		public event SizeRequestHandler SizeRequested;
		public delegate void FWReadyHandler( object sender, FirmwareUpdateEventArgs args );
		public event FWReadyHandler ReadyForFirmware;
		public delegate void FirmwareArrivedHandler( object sender, FirmwareArrivedEventArgs args );
		public event FirmwareArrivedHandler FirmwareArrived;
		public delegate void SRecordsArrivedHandler( object sender, SRecordsArrivedEventArgs args );
		public event SRecordsArrivedHandler SRecordsArrived;
		public delegate void SRecordsDownloadedProgressHandler( object sender, SRecordsDownloadedProgressEventArgs args );
		public event SRecordsDownloadedProgressHandler SRecordsDownloadedProgress;
		public delegate void ChecksumReturnedHandler( object sender, ChecksumReceivedEventArgs args );
		public event ChecksumReturnedHandler ChecksumReturned;
		public delegate void ErasingHandler( object sender, FirmwareErasingEventArgs args );
		public event ErasingHandler Erasing;
		public delegate void FirmwareWritingHandler( object sender, FirmwareWritingEventArgs args );
		public event FirmwareWritingHandler WritingFirmware;
		public delegate void UpdateCompletedHandler( object sender, UpdateCompletedEventArgs args );
		public event UpdateCompletedHandler UpdateCompleted;
		public delegate void UnknownResponseHandler( object sender, UnknownResponseEventArgs args );
		public event UnknownResponseHandler UnknownResponse;
		public delegate void TimeoutOccurredHandler( object sender, EventArgs args );
		public event TimeoutOccurredHandler TimeoutOccurred;

		#endregion

		#region Private Member Variables
		/// <summary>
		/// Null whenever no timeout is running; resetTimer creates it when needed and stopTimer
		/// closes and clears it, so a null check on it means "timeout inactive".
		/// </summary>
		private System.Timers.Timer m_updateTimeout = null;
		#endregion

		/// <summary>
		/// The null test skips raising when nobody has subscribed, since invoking a null delegate
		/// throws NullReferenceException; each on-method below repeats this pattern.
		/// </summary>
		protected virtual void onMagicWordRequested( EventArgs e )
		{
			if(this.MagicWordRequested != null)
				MagicWordRequested(this, e);
		}
		protected virtual void onModelNumberReceived( ModelNumberEventArgs e )
		{
			if(this.ModelNumberReceived != null)
				ModelNumberReceived(this, e);
		}
		protected virtual void onSerialNumberReceived( SerialNumberEventArgs e)
		{
			if(this.SerialNumberReceived != null)
				SerialNumberReceived(this, e);
		}
		protected virtual void onVersionInfoReceived( VersionInfoReceivedEventArgs e )
		{
			if(this.VersionInfoReceived != null)
				VersionInfoReceived(this, e);
		}
		protected virtual void onTagRequested( FirmwareUpdateEventArgs e )
		{
			if(this.TagRequested != null)
				TagRequested(this, e);
		}
		protected virtual void onSizeRequested( FirmwareUpdateEventArgs e )
		{
			if(this.SizeRequested != null)
				SizeRequested(this, e);
		}
		protected virtual void onReadyForFirmware( FirmwareUpdateEventArgs e )
		{
			if(this.ReadyForFirmware != null)
				ReadyForFirmware(this, e);
		}
		protected virtual void onFirmwareArrived( FirmwareArrivedEventArgs e )
		{
			if(this.FirmwareArrived != null)
				FirmwareArrived(this, e);
		}
		protected virtual void onSRecordsArrived( SRecordsArrivedEventArgs e )
		{
			if(this.SRecordsArrived != null)
				SRecordsArrived(this, e);
		}
		protected virtual void onSRecordsDownloadedProgress( SRecordsDownloadedProgressEventArgs e )
		{
			if(this.SRecordsDownloadedProgress != null)
				SRecordsDownloadedProgress(this, e);
		}
		protected virtual void onChecksumReturned( ChecksumReceivedEventArgs e )
		{
			if(this.ChecksumReturned != null)
				ChecksumReturned(this, e);
		}
		protected virtual void onErasing( FirmwareErasingEventArgs e )
		{
			if(this.Erasing != null)
				Erasing(this, e);
		}
		protected virtual void onWritingFirmware( FirmwareWritingEventArgs e )
		{
			if(this.WritingFirmware != null)
				WritingFirmware(this, e);
		}
		protected virtual void onUpdateCompleted( UpdateCompletedEventArgs e )
		{
			if(this.UpdateCompleted != null)
				UpdateCompleted(this, e);
		}
		protected virtual void onUnknownResponse( UnknownResponseEventArgs e )
		{
			if(this.UnknownResponse != null)
				UnknownResponse(this, e);
		}
		protected virtual void onManufModeEntered( EventArgs e )
		{
			if(this.ManufModeEntered != null)
				ManufModeEntered(this, e);
		}
		protected virtual void onTimeoutOccurred( EventArgs e )
		{
			if(this.TimeoutOccurred != null)
				TimeoutOccurred(this, e);
		}

		/// <summary>
		/// Drops every subscriber list; a finalizer only runs once the parser is already
		/// unreachable.
		/// </summary>
		~FirmwareConnectorAsynchCommandParser()
		{
			MagicWordRequested = null;
			ManufModeEntered = null;
			ModelNumberReceived = null;
			SerialNumberReceived = null;
			VersionInfoReceived = null;
			TagRequested = null;
			SizeRequested = null;
			ReadyForFirmware = null;
			FirmwareArrived = null;
			SRecordsArrived = null;
			SRecordsDownloadedProgress = null;
			ChecksumReturned = null;
			Erasing = null;
			WritingFirmware = null;
			UpdateCompleted = null;
			UnknownResponse = null;
			TimeoutOccurred = null;
		}

		#region Regular Expression Parsers
		/// <summary>
		/// Sweeps the specified reply and removes the known values that it finds and returns the rest.  Removed values
		/// are handled by the events, which is what should be hooked up to in Firmware Controller
		/// </summary>
		/// <param name="reply">The reply.</param>
		/// <returns></returns>
		public string Sweep( string reply )
		{
			// At most one pattern is handled per call. Replace removes every identical occurrence
			// of the matched text, yet its event fires only once.
			Match match;

			// This marker only restarts the timeout. The one-second sleep blocks the calling
			// thread, which in the connector is the read callback.
			match = Regex.Match( reply, "Start timer" );
			if ( match.Success )
			{
				resetTimer();
				System.Threading.Thread.Sleep( 1000 );
				return reply.Replace( match.Value, "" );
			}

			match = Regex.Match( reply, "Say the magic word!" );
			if ( match.Success )
			{
				onMagicWordRequested( new EventArgs() );
				resetTimer();
				return reply.Replace( match.Value, "" );
			}

			// Order matters here: for "wmodel Model Number: G1234A (X)" the shorter "wmodel"
			// pattern below would also match, but its [0-9]*[A-Z]* would capture just "M", so this
			// longer form must be tried first.
			match = Regex.Match( reply, "wmodel Model Number: (?<model>G[0-9]*[A-Z]*) [(A-Z)]*" );
			if ( match.Success )
			{
				string model = match.Result( "${model}" );
				onModelNumberReceived( new ModelNumberEventArgs( model ) );
				return reply.Replace( match.Value, "" );
			}
			match = Regex.Match( reply, "wmodel (?<model>[0-9]*[A-Z]*)" );
			if ( match.Success )
			{
				string model = match.Result( "${model}" );
				onModelNumberReceived( new ModelNumberEventArgs( model ) );
				return reply.Replace( match.Value, "" );
			}
			match = Regex.Match( reply, "Model Number: (?<model>G[0-9]*[A-Z]*) [(A-Z)]*" );
			if ( match.Success )
			{
				string model = match.Result( "${model}" );
				onModelNumberReceived( new ModelNumberEventArgs( model ) );
				return reply.Replace( match.Value, "" );
			}
			match = Regex.Match( reply, "Model Number: (?<model>G[0-9]*[A-Z]*) [(a-zA-Z)]*" );
			if ( match.Success )
			{
				string model = match.Result( "${model}" );
				onModelNumberReceived( new ModelNumberEventArgs( model ) );
				return reply.Replace( match.Value, "" );
			}

			// Needs "config " followed by two capital letters and eight digits; for example,
			// "config AB12345678" gives the serial "AB12345678". Anything else falls through to
			// the later checks.
			match = Regex.Match( reply, "config (?<serialNum>[A-Z]{2}[0-9]{8})" );
			if ( match.Success )
			{
				string serialNum = match.Result( "${serialNum}" );
				onSerialNumberReceived( new SerialNumberEventArgs( serialNum ) );
				return reply.Replace( match.Value, "" );
			}

			// This check comes before the generic dl patterns, so any "dlVers +" or "dlVers -"
			// line is handled as version info rather than as a tag, size or fall-over reply.
			match = Regex.Match( reply, "dlVers (\\+|\\-) .*" );
			if ( match.Success )
			{
                // Because "." does not match a newline, each match covers one line, and all dlVers
                // lines in the reply are collected in one pass into a single VersionInfoReceived
                // event.
                MatchCollection mc = Regex.Matches(reply, "dlVers (\\+|\\-) .*");
                string remainingReply = reply;

                // One slot for each matched line, in the order the lines appear in the reply.
                UpdateableComponent[] components = new UpdateableComponent[mc.Count];
                for ( int i = 0; i < mc.Count; i++ )
                {
                    // A "-" line becomes a component with model "Unknown" and version "Not
                    // Loaded".
                    if ( Regex.Match( mc[i].Value, "dlVers \\- .*" ).Success )
                    {
                        components[i] = new UpdateableComponent( "Unknown", "Not Loaded" );
                    }
                    else
                    {
                        // For example, "dlVers + A1B2 0001F000 main_1.2_.bit" gives checksum
                        // "A1B2", size "0001F000" and version "main_1.2_.bit". Both fields must be
                        // exactly 4 and 8 alphanumerics followed by a space; otherwise the
                        // positional form below is tried.
                        Match grouper = Regex.Match( mc[i].Value, "dlVers \\+ (?<Checksum>[A-Za-z0-9]{4}) (?<Size>[A-Za-z0-9]{8}) (?<Version>.*)" );
                        if ( grouper.Success )
                        {
                            string checksum = string.Empty;
                            string size = string.Empty;
                            string version = string.Empty;

                            checksum = grouper.Groups["Checksum"].Value;
                            size = grouper.Groups["Size"].Value;
                            version = grouper.Groups["Version"].Value;

                            // Cuts the version at ".bit": "main_1.2_.bit" becomes "main_1.2_", and
                            // TrimEnd('_') then leaves "main_1.2".
                            if ( version.Contains( ".bit" ) )
                            {
                                version = version.Substring( 0, version.IndexOf( ".bit" ) );
                                version = version.TrimEnd( '_' );
                            }

                            // Components parsed in this form carry an empty model name.
                            components[i] = new UpdateableComponent( string.Empty, version, checksum, size );
                        }
                        else
                        {
                            string model = string.Empty;
                            string position = string.Empty;
                            string version = string.Empty;
                            // The position is greedy up to the last colon on the line, so "dlVers
                            // + slot 1: G1234A 2.0" gives position "slot 1", model "G1234A" and
                            // version "2.0". If this pattern fails too, the component is built
                            // with all three fields empty.
                            grouper = Regex.Match( mc[i].Value, "dlVers \\+ (?<Position>.*):[ ]*(?<Model>[A-Za-z0-9]*)[ ]*(?<Version>.*)" );
                            if(grouper.Success)
                            {
                                model = grouper.Groups["Model"].Value;
                                position = grouper.Groups["Position"].Value;
                                version = grouper.Groups["Version"].Value;
                            }

                            components[i] = new UpdateableComponent( model, version, position );
                        }
                    }
                    
                    // A line is removed from the returned text only when a "\n" follows it. A last
                    // line without a trailing newline stays in the result, so a lone unterminated
                    // dlVers line comes back unchanged.
                    remainingReply = remainingReply.Replace( mc[i].Value + "\n", "" );
                    // Pumps the calling thread's Windows Forms message queue between components,
                    // so window messages waiting in that queue are processed during parsing.
                    System.Windows.Forms.Application.DoEvents();
                }

                // Stopping the timer here ends the timeout once version data has arrived.
                onVersionInfoReceived( new VersionInfoReceivedEventArgs( components ) );
                stopTimer();
                return  remainingReply;
			}

			// The fwpiece group captures the "dl" command word; for example, "dlMain + tag>"
			// raises TagRequested for "dlMain". The size> and go! cases below have the same shape,
			// and each restarts the timeout.
			match = Regex.Match( reply, "(?<fwpiece>dl[a-zA-Z]*) \\+ tag>" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				resetTimer();
				onTagRequested( new FirmwareUpdateEventArgs( firmwarePiece ) );
				return reply.Replace( match.Value, "" );
			}

			match = Regex.Match( reply, "(?<fwpiece>dl[a-zA-Z]*) \\+ size>" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				resetTimer();
				onSizeRequested( new FirmwareUpdateEventArgs( firmwarePiece ) );
				return reply.Replace( match.Value, "" );
			}

			match = Regex.Match( reply, "(?<fwpiece>dl[a-zA-Z]*) \\+ go!" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				resetTimer();
				onReadyForFirmware( new FirmwareUpdateEventArgs( firmwarePiece ) );
				return reply.Replace( match.Value, "" );
			}

			// int.Parse throws FormatException when the digit run is empty (for example "dlMain +
			// received") and OverflowException above int.MaxValue. Either exception leaves Sweep
			// to the caller, and the two S-rec cases below behave the same way.
			match = Regex.Match( reply, "(?<fwpiece>dl[a-zA-Z]*) \\+ (?<received>[0-9]*) received" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				int received = int.Parse( match.Result( "${received}" ) );
				resetTimer();
				onFirmwareArrived( new FirmwareArrivedEventArgs( firmwarePiece, received ) );
				return reply.Replace( match.Value, "" );
			}

			match = Regex.Match( reply, "(?<fwpiece>dl[a-zA-Z]*) \\+ (?<received>[0-9]*) S-rec received" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				int received = int.Parse( match.Result( "${received}" ) );
				resetTimer();
				onSRecordsArrived( new SRecordsArrivedEventArgs( firmwarePiece, received ) );
				return reply.Replace( match.Value, "" );
			}

			match = Regex.Match( reply, "(?<fwpiece>dl[a-zA-Z]*) \\+ (?<sRecDownloaded>[0-9]*) S-rec downloaded" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				int sRecDownloaded = int.Parse( match.Result( "${sRecDownloaded}" ) );
				resetTimer();
				onSRecordsDownloadedProgress( new SRecordsDownloadedProgressEventArgs( firmwarePiece, sRecDownloaded ) );
				return reply.Replace( match.Value, "" );
			}

			// Captures only digits and lowercase letters; for example, "dlMain + checksum = 3fa0"
			// gives "3fa0".
			match = Regex.Match( reply, @"(?<fwpiece>dl[a-zA-Z]*) \+ checksum = (?<checksum>[0-9a-z]*)" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				string checksum = match.Result( "${checksum}" );
				resetTimer();
				onChecksumReturned( new ChecksumReceivedEventArgs( firmwarePiece, checksum ) );
				return reply.Replace( match.Value, "" );
			}

			match = Regex.Match( reply, "(?<fwpiece>dl[a-zA-Z]*) \\+ erasing (?<blocks>[0-9]*) blocks" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				int blocks = 0;
				resetTimer();
				onErasing( new FirmwareErasingEventArgs( firmwarePiece, blocks ) );
				return reply.Replace( match.Value, "" );
			}

			// Both spellings of the writing message are accepted, and each raises WritingFirmware
			// with the same arguments.
			match = Regex.Match( reply, @"(?<fwpiece>dl[a-zA-Z]*) \+ writeing (?<bytes>[0-9]*) bytes" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				int bytes = 0;
				resetTimer();
				onWritingFirmware( new FirmwareWritingEventArgs( firmwarePiece, bytes ) );
				return reply.Replace( match.Value, "" );
			}

			match = Regex.Match( reply, "(?<fwpiece>dl[a-zA-Z]*) \\+ writing (?<bytes>[0-9]*) bytes" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				int bytes = 0;
				resetTimer();
				onWritingFirmware( new FirmwareWritingEventArgs( firmwarePiece, bytes ) );
				return reply.Replace( match.Value, "" );
			}

			// This is the only place UpdateCompleted is raised. The timeout is stopped first, so
			// it cannot fire after completion.
			match = Regex.Match( reply, "(?<fwpiece>dl[a-zA-Z]*) \\+ Done" );
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				stopTimer();
                onUpdateCompleted( new UpdateCompletedEventArgs( true ) );
				return reply.Replace( match.Value, "" );
			}

			// The manufacturing prompt leaves the timeout untouched.
			match = Regex.Match( reply, "MANUF>" );
			if ( match.Success )
			{
				onManufModeEntered( new EventArgs() );
				return reply.Replace( match.Value, "" );
			}
            // fall over case
			match = Regex.Match( reply, "(?<fwpiece>dl[a-zA-Z]*) (?<fwlevel>\\+|\\-) (?<fwresponse>.*)" );
			// Catches any remaining "dl... +" or "dl... -" line. A "+" reply is passed on as
			// unknown with true, while a "-" reply stops the timeout and is reported with false;
			// the response group ends at the end of the line.
			if ( match.Success )
			{
				string firmwarePiece = match.Result( "${fwpiece}" );
				string firmwareLevel = match.Result( "${fwlevel}" );
				string firmwareResponse = match.Result( "${fwresponse}" );
				if(firmwareLevel.Equals("+"))
				{
					onUnknownResponse( new UnknownResponseEventArgs( firmwareResponse, true ) );
				}
				else
				{
					stopTimer();
					onUnknownResponse( new UnknownResponseEventArgs( firmwareResponse, false ) );
				}
				return reply.Replace( match.Value, "" );
			}

			// Returning the input unchanged signals that nothing was recognized, which ends the
			// caller's repeat loop.
			return reply;
		}
		#endregion

		#region Timer Operations
		/// <summary>
		/// Unsubscribing with a new delegate works because delegates to the same method and target
		/// compare equal. The field is left null so that resetTimer builds a fresh timer next time.
		/// </summary>
		private void stopTimer()
		{
			if ( m_updateTimeout != null )
			{
				m_updateTimeout.Elapsed -= new ElapsedEventHandler( UpdateTimedOut );
				m_updateTimeout.Stop();
				m_updateTimeout.Close();
				m_updateTimeout = null;
			}
		}

		/// <summary>
		/// Resets the timer.  Determine if the timer is activated and then deactivate and create a new one
		/// </summary>
		private void resetTimer()
		{
			// Stop followed by Start restarts the full 180000 ms countdown, so each progress
			// message pushes the three-minute deadline out again.
			if ( m_updateTimeout == null )
			{
				stopTimer();
				m_updateTimeout = new System.Timers.Timer( 180000 );
				m_updateTimeout.Elapsed += new ElapsedEventHandler( UpdateTimedOut );
			}
			m_updateTimeout.Stop();
			m_updateTimeout.Start();
		}

		/// <summary>
		/// Updates the timed out.  Fired if the timer ever expires
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="e">The <see cref="System.Timers.ElapsedEventArgs"/> instance containing the event data.</param>
		private void UpdateTimedOut( object source, ElapsedEventArgs e )
		{
			// With no SynchronizingObject set, this runs on a thread-pool thread, so
			// TimeoutOccurred handlers run off any UI thread. The timer is closed before the event
			// is raised, so it does not fire again every 180 seconds.
			if ( m_updateTimeout != null )
			{
				stopTimer();
			}
			onTimeoutOccurred( new EventArgs() );
		}

		#endregion
	}
}
