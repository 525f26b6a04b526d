using System;
using System.Text;
using System.IO.Ports;
using System.Threading;

namespace DorbeZa
{
    /// <summary>
    /// Parses messages coming from Bridge through the serial port.
    /// </summary>
	internal class BridgeParser
	{
        /// <summary>
        /// A sentence still lacking '\r' once the buffer holds this many characters is dropped, and
        /// the search for '$' starts over.
        /// </summary>
        private const int MAX_STATUS_STRING_SIZE = 120;

        private const int PARSE_MODE_SEARCH = 0;
		private const int PARSE_MODE_INSIDE = 1;

		private bool    _running;
		private SerialPort _serialPort1;
		private bool    _debug;
        private Thread _readerThread;

        public event newBridgeStatusUpdateHandler statusUpdateEvent;
        public event newSerialPortErrorHandler serialPortErrorEvent;
        public event newGGAStringHandler ggaStringEvent;

        public BridgeParser(SerialPort thePort)
        {
            _serialPort1 = thePort;
		}

        /// <summary>
        /// Creates and starts the thread.
        /// </summary>
        public void start()
        {
            // This is set before the thread starts, because parse() exits at once while the flag
            // is false.
            _running = true;
            _readerThread = new Thread(new ThreadStart(this.parse));
			_readerThread.Name = "Norlavik RTK Bridge GUI Status Parser";
			_readerThread.Start();
		}

        /// <summary>
        /// Stop the thread.
        /// </summary>
        public void shutdown()
        {
			// The flag is cleared before the abort, so the loop condition also stops any further
			// reads.
			_running = false;

            // kill off the reader thead
            _readerThread.Abort();
		}

        /// <summary>
        /// The function that actually parses the data.
        /// </summary>
        private void parse()
        {
            char ch;
			BridgeLiveStatus blStatus;

            StringBuilder statusString = new StringBuilder();
			int currMode = PARSE_MODE_SEARCH;

            // clear out the statusString
            statusString.Length = 0;
				
			// The port is polled instead of blocking, so a character is read only when BytesToRead
			// shows one waiting.
			while (_running)
			{
				try
				{
				    // if there are chars
				    if (_serialPort1.BytesToRead > 0)
				    {
                        // read the char
                        ch = (char)_serialPort1.ReadChar();
				
				        // process the char
				        if (currMode == PARSE_MODE_SEARCH)
				        {
					        // Characters before a '$' are discarded, which resynchronises when
					        // reading starts in the middle of a sentence.
					        if (ch == '$')
					        {
						        // we found the start of our string
						        // append it and change modes
						        statusString.Append(ch);
						        currMode = PARSE_MODE_INSIDE;
					        }
					        // else just let the current status string sit
					        // and try to search again (happens if we start
					        // getting data in the middle of a status string)
				        }
				        else if (currMode == PARSE_MODE_INSIDE)
				        {
					        // The '\r' itself is never stored. A '\n' that follows arrives in
					        // search mode and is ignored.
					        if (ch == '\r')
					        {
						        // we might have found an ending
                                // validate the checksum
                                if (isChecksumValid(statusString.ToString())) {
                                    // let's see if we have found a status string or a GGA string
                                    if (statusString.ToString().Contains("$STAT1")) {
                                        // we have found the end of the string
                                        // create the BridgeLiveStatus object
                                        blStatus = new BridgeLiveStatus(statusString.ToString());

                                        if (blStatus.IsValid) {
                                            // everything matches - let's return a valid object
                                            if (statusUpdateEvent != null)
                                            {
                                                // This is raised on the reader thread, so Windows
                                                // Forms handlers must marshal to the UI thread
                                                // before touching controls.
                                                statusUpdateEvent(this, new StatusUpdateEventArgs(blStatus));
                                            }
                                            statusString.Length = 0;
                                            currMode = PARSE_MODE_SEARCH;   // looking for the next start
                                        }
                                        else
                                        {
                                            if (_debug)
                                            {
                                                System.Console.WriteLine("Encountered an invalid statusObject");
                                            }
                                            statusString.Length = 0;
                                            currMode = PARSE_MODE_SEARCH;   // looking for the next start
                                        }
                                    }
                                    else if (statusString.ToString().Contains("$GPGGA,")) {
                                        // parse the GGA string
                                        if (_debug)
                                        {
                                            Console.WriteLine("Got a GGA String: " + statusString.ToString());
                                        }

                                        // The string passed on runs from '$' through the checksum
                                        // digits, without the '\r'.
                                        if (ggaStringEvent != null) {
                                            // let's just generate the full string ourselves
                                            ggaStringEvent(this, new NewGGAStringEventArgs(statusString.ToString()));
                                        }
                                        statusString.Length = 0;
                                        currMode = PARSE_MODE_SEARCH;   // looking for the next start
                                    }
                                    else
                                    {
                                        // any other sentence is dropped in the same way
                                        statusString.Length = 0;
                                        currMode = PARSE_MODE_SEARCH;   // looking for the next start
                                    }
                                }
                                else
                                {
							        // A failed checksum drops the whole buffer, so the next
							        // sentence must begin with a fresh '$'.
							        currMode = PARSE_MODE_SEARCH;	// go back to searching mode
							
							        if (_debug) {
                                        System.Console.WriteLine("Bad Checksum on status message: " + statusString.ToString());
                                    }
                                    statusString.Length = 0;
                                }
					        }
					        else if (statusString.Length >= MAX_STATUS_STRING_SIZE)
					        {
						        // we haven't found an ending w/in max chars, so
						        // we should give up and go back to looking
						        currMode = PARSE_MODE_SEARCH;
						        if (_debug) {
						            System.Console.WriteLine("Found a status string that is too long: "
									        + statusString.Length + "\nString: " + statusString.ToString());
							    }
                                statusString.Length = 0;
                            }
                            else
                            {
						        // we aren't close to the end of the MAX size, so just append it
						        statusString.Append(ch);
					        }					
				        }	
				    }
                    else
                    {
                        // Sleeping one millisecond keeps the idle poll from spinning a core.
                        System.Threading.Thread.Sleep(1);  // give the CPU a break if there is nothing to read
                    } 
                }
				catch (Exception ex)
				{
					// An error drops the sentence in hand, so the next one starts clean. A port
					// that has closed or failed is reported once and ends the loop, which would
					// otherwise spin on the same error; any other error does not end the loop. A
					// ThreadAbortException from shutdown() is re-raised by the runtime when this
					// block ends, so it still stops the thread.
					statusString.Length = 0;
					currMode = PARSE_MODE_SEARCH;
					if (ex is System.IO.IOException || !_serialPort1.IsOpen)
					{
						_running = false;
						if (serialPortErrorEvent != null)
						{
							serialPortErrorEvent(this, EventArgs.Empty);
						}
					}
					if (_debug)
                    {
                        System.Console.WriteLine("Got an exception in the BridgeParser.Parse trying to read char from serial port");
                    }
				}
			}
		}

        /// <summary>
        /// We'll just cheat and get the checksum value ourself.
        /// </summary>
        private static string getChecksum(string sentence)
        {
            // This is the XOR of every character strictly between '$' and '*', e.g. "$AB*03" gives
            // 0x41 ^ 0x42 = 0x03. At least one character must follow '$', or the indexing throws.
            int sum = Convert.ToByte(sentence[sentence.IndexOf('$') + 1]); ;

            for (int counter = sentence.IndexOf('$') + 2; counter < sentence.IndexOf('*'); counter++)
            {
                sum = sum ^ Convert.ToByte(sentence[counter]);
            }

            // The result is two uppercase hex digits, so a sentence carrying lowercase hex never
            // matches.
            return sum.ToString("X2");
        }

        private bool isChecksumValid(string sentence)
        {
            // Everything after '*' must equal the two digits exactly. Without a '*', the whole
            // sentence starting with '$' is compared, so it cannot match.
            return sentence.Substring(sentence.IndexOf("*") + 1) == getChecksum(sentence);
        }
	}
}
