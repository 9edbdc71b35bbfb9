/*
 * TLS certificate check that accepts a server certificate only when the handshake reported no
 * policy errors at all.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

public class MyPolicy
{
    public bool RemoteCertificateValidationCallback(
        Object sender,
        X509Certificate certificate,
        X509Chain chain,
        SslPolicyErrors sslPolicyErrors)
    {
        return sslPolicyErrors == SslPolicyErrors.None;
    }
}
