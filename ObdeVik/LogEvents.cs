/*
 * Turns a numeric log event code, given as text, into a German description of the event.
 * GetLogEvent parses the text and casts the number to the private LogEvent enum. GetLogEventName
 * then maps that enum value to its description. Input that is not a number, and numbers with no
 * defined event, both give an empty string, so a caller cannot tell the two cases apart.
 */
namespace ObdeVik
{
    public static class LogEvents 
    {             
        /// <summary>
        /// Each member's explicit value is the code as it arrives in the input text, so changing a
        /// value changes which text maps to it. A member added here also needs its own branch in
        /// GetLogEventName, or its code will map to "".
        /// </summary>
        private enum LogEvent
        {
            None                            = 0,
            FatalError                      = 1,
            NonFatalError                   = 2,
            PowerLoss                       = 3,
            AccessDenied                    = 4,
            MeterStart                      = 5,
            ValueReset                      = 6,
            SetTariffProgramm               = 7,
            DeleteDayValues                 = 8,
            SetTime                         = 9,
            SetTestMode                     = 10,
            DeletePreValues                 = 11,
            SetTariffSource                 = 12,
            SetAutomaticResetTime           = 13,
            SetOpticalInterface             = 14,
            SetD0Parameter                  = 15,
            SetD0InGatewayMode              = 16,
            SetShowUnlockPinOnManualReset   = 17,
            SetPw1                          = 18,
            SetPw2                          = 19,
            ExternalTariffSwitch            = 20,
            TamperReleased                  = 21,
            GatewayModeActive               = 22,
            GatewayConnectionLost           = 23,
            MmeModeReActivated              = 24,
            NewUserPin                      = 25,
            PairingSuccess                  = 26,
            CryptoReset                     = 27,
            Update                          = 28 
        } 

        /// <summary>
        /// Parses the whole of code as a base-10 int. For example, "3" gives PowerLoss and
        /// "Spannungsausfall", and "0" gives None and "Kein Fehler".
        /// </summary>
        public static string GetLogEvent(string code)
        {
            int e;

            // TryParse returns false instead of throwing for null, empty, non-numeric or
            // overflowing text. With default settings it accepts surrounding whitespace and a
            // leading sign, so " 9 " parses to 9, which is SetTime.
            if( int.TryParse( code, out e ) )
            {
                // Casting any int to the enum compiles and runs even when no member has that
                // value, such as -1 or 29. Those values are caught only by the final fallback in
                // GetLogEventName.
                return GetLogEventName( ( LogEvent )e );
            }
            else
            {
                return "";
            }
        }
        
        /// <summary>
        /// Compares e with each member in turn and returns at the first match. Because every member
        /// has a distinct value, at most one branch can match, so the order of the checks does not
        /// change the result.
        /// </summary>
        private static string GetLogEventName( LogEvent e ) 
        {
            if ( e == LogEvent.None                            ) { return "Kein Fehler";                 }
            if ( e == LogEvent.FatalError                      ) { return "Fataler Fehler (Kalibrierung)"; }
            if ( e == LogEvent.NonFatalError                   ) { return "Unkritischer Fehler";           }
            if ( e == LogEvent.PowerLoss                       ) { return "Spannungsausfall";              }
            if ( e == LogEvent.AccessDenied                    ) { return "Zugriff abgelehnt";             }
            if ( e == LogEvent.MeterStart                      ) { return "Zähler gestartet";              }
            if ( e == LogEvent.ValueReset                      ) { return "Erfolgreiche Rückstellung";     }
            if ( e == LogEvent.SetTariffProgramm               ) { return "Tarifprogramm eingespielt";     }
            if ( e == LogEvent.DeleteDayValues                 ) { return "Tageswerte gelöscht";           }
            if ( e == LogEvent.SetTime                         ) { return "Setzen von Datum/Uhrzeit";      }
            if ( e == LogEvent.SetTestMode                     ) { return "Prüfmodus aktiv";               }
            if ( e == LogEvent.DeletePreValues                 ) { return "Vorwerte gelöscht";             }
            if ( e == LogEvent.SetTariffSource                 ) { return "Tarifquelle geändert";          }
            if ( e == LogEvent.SetAutomaticResetTime           ) { return "Rückstellzeit gesetzt";         }
            if ( e == LogEvent.SetOpticalInterface             ) { return "Optische Schnittstelle konfiguriert";}
            if ( e == LogEvent.SetD0Parameter                  ) { return "D0 Baudrate verändert";         }
            if ( e == LogEvent.SetD0InGatewayMode              ) { return "D0 SMGW Umschaltung erfolgt";   }
            if ( e == LogEvent.SetShowUnlockPinOnManualReset   ) { return "Anzeige des Freischaltcodes aktiviert"; }
            if ( e == LogEvent.SetPw1                          ) { return "Passwort 1 gesetzt";            }
            if ( e == LogEvent.SetPw2                          ) { return "Passwort 2 gesetzt";            }
            if ( e == LogEvent.ExternalTariffSwitch            ) { return "Umschaltung über Tarifklemme";  }
            if ( e == LogEvent.TamperReleased                  ) { return "Klemmdeckel geöffnet";          }
            if ( e == LogEvent.GatewayModeActive               ) { return "HDLC Verbindung aufgebaut";     }
            if ( e == LogEvent.GatewayConnectionLost           ) { return "HDLC Verbindung abgebaut";      }
            if ( e == LogEvent.MmeModeReActivated              ) { return "Rückkehr in den mME Betrieb";   }
            if ( e == LogEvent.NewUserPin                      ) { return "Kunden Pin vergeben";           }
            if ( e == LogEvent.PairingSuccess                  ) { return "Pairing erfolgreich";           }
            if ( e == LogEvent.CryptoReset                     ) { return "Crypto-Reset erfolgreich";      }
            if ( e == LogEvent.Update                          ) { return "Update erfolgt";                }
            // Reached only for values outside the defined range 0 to 28, for example a parsed "29"
            // or "-1".
            return "";
        }
    }
}
