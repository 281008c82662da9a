/*
 * Builds one shared WCF binding for calls to the licensing service. MakeBinding configures a
 * message-secured WS-HTTP binding, and its elements are turned into a CustomBinding. The static
 * constructor then relaxes replay and clock-skew checks on that binding's security element. Static
 * field initializers run before the static constructor body, so Binding already exists when
 * AdjustClockSkew reads it.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;

namespace EvveVex.Executive {
    /// <summary>
    ///     WS-HTTP binding for license activation service.
    /// </summary>
    public static class LicenseActivationBinding {
        /// <summary>
        ///     Binding used to establish connections to licensing service.
        /// </summary>
        public static readonly CustomBinding Binding
            = new CustomBinding( MakeBinding() );

        /// <summary>
        /// The work is done on the CustomBinding's elements because WSHttpBinding itself exposes no
        /// clock-skew or replay settings.
        /// </summary>
        static LicenseActivationBinding() {
            AdjustClockSkew();
        }

        /// <summary>
        ///     Creates the binding used to establish connections to licensing service.
        /// </summary>
        /// <returns>
        ///     The binding.
        /// </returns>
        private static Binding MakeBinding() {
            // Each size limit is 1024 * 1024 = 1,048,576 bytes or characters, so anything larger
            // is rejected. Without a client credential and with service credential negotiation,
            // the client needs no certificate. With EstablishSecurityContext false, each message
            // is secured on its own rather than under a session token.
            var cBinding = new WSHttpBinding( SecurityMode.Message ) {
                CloseTimeout = TimeSpan.FromMinutes( 1 ),
                SendTimeout = TimeSpan.FromMinutes( 5 ),
                OpenTimeout = TimeSpan.FromMinutes( 1 ),
                TextEncoding = System.Text.Encoding.UTF8,
                UseDefaultWebProxy = false,
                MessageEncoding = WSMessageEncoding.Text,
                MaxBufferPoolSize = 1024 * 1024,
                MaxReceivedMessageSize = 1024 * 1024,
                ReaderQuotas = {
                    MaxDepth = 32,
                    MaxStringContentLength = 1024 * 1024,
                    MaxArrayLength = 1024 * 1024,
                    MaxBytesPerRead = 1024 * 1024,
                    MaxNameTableCharCount = 1024 * 1024
                },
                ReliableSession = {
                    Enabled = false,
                },
                Security = {
                    Mode = SecurityMode.Message,
                    Message = {
                        ClientCredentialType = MessageCredentialType.None, // No client certificate.
                        NegotiateServiceCredential = true,
                        AlgorithmSuite = SecurityAlgorithmSuite.Default,
                        EstablishSecurityContext = false
                    }
                }
            };

            return cBinding;
        }

        /// <summary>
        ///     Adjusts clock skew in the configured binding.
        /// </summary>
        private static void AdjustClockSkew() {
            var cSecurityBinding = Binding.Elements.Find<SecurityBindingElement>();

            // Both the client-side and the service-side settings are changed, so messages still
            // pass when the two machines' clocks differ by up to 10 days and repeated messages are
            // not rejected as replays.
            if (cSecurityBinding != null) {
                cSecurityBinding.LocalClientSettings.DetectReplays = false;
                cSecurityBinding.LocalClientSettings.MaxClockSkew = TimeSpan.FromDays( 10 );
                cSecurityBinding.LocalClientSettings.SessionKeyRenewalInterval = TimeSpan.FromDays( 10 );
                cSecurityBinding.LocalServiceSettings.DetectReplays = false;
                cSecurityBinding.LocalServiceSettings.MaxClockSkew = TimeSpan.FromDays( 10 );
                cSecurityBinding.LocalServiceSettings.SessionKeyRenewalInterval = TimeSpan.FromDays( 10 );
                // The cast requires the found element to be a SymmetricSecurityBindingElement. Any
                // other type throws InvalidCastException inside the static constructor, which
                // surfaces on first use of the class.
                var cBootstrapBinding = ((SymmetricSecurityBindingElement) cSecurityBinding).ProtectionTokenParameters;
                var cSecureConversationParameters = cBootstrapBinding as SecureConversationSecurityTokenParameters;
                // A separate bootstrap element exists only for secure-conversation tokens. It
                // needs the same relaxed settings, or the bootstrap exchange would still apply the
                // default clock skew.
                if (cSecureConversationParameters != null) {
                    cSecurityBinding = cSecureConversationParameters.BootstrapSecurityBindingElement;
                    cSecurityBinding.LocalClientSettings.DetectReplays = false;
                    cSecurityBinding.LocalClientSettings.MaxClockSkew = TimeSpan.FromDays( 10 );
                    cSecurityBinding.LocalClientSettings.SessionKeyRenewalInterval = TimeSpan.FromDays( 10 );
                    cSecurityBinding.LocalServiceSettings.DetectReplays = false;
                    cSecurityBinding.LocalServiceSettings.MaxClockSkew = TimeSpan.FromDays( 10 );
                    cSecurityBinding.LocalServiceSettings.SessionKeyRenewalInterval = TimeSpan.FromDays( 10 );
                }
            }
        }
    }
}
