#!/bin/bash
# Makes and trusts the HTTPS certificate of the account stand-in (https://localhost:8736/) on this
# machine: a self-signed CA and a localhost certificate signed by it. The certificate and its key
# are registered for port 8736 with Mono's HttpListener (httpcfg keeps them as
# ~/.config/.mono/httplistener/8736.cer and .pvk); the CA goes into Debian's store and, through
# cert-sync, into Mono's. Runs as root without questions; a second run makes nothing new. No key
# or certificate is written into the repository.
set -euo pipefail
PORT=8736
CA=/usr/local/share/ca-certificates/account-stand-in-ca.crt

if ! httpcfg -list | grep -q "^Port: $PORT " || [ ! -f "$CA" ]; then
	work=$(mktemp -d)
	trap 'rm -rf "$work"' EXIT
	cd "$work"
	openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Account stand-in CA" \
		-keyout ca.key -out ca.crt 2>/dev/null
	# Mono hands each private field of the PVK key on to its TLS at the field's fixed length (D 256
	# bytes, P, Q, DP, DQ and the coefficient 128) and its TLS refuses one that then starts with a
	# needless zero byte, that is one whose minimal DER is shorter: such a key is made again.
	while openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout key.pem -out req.csr 2>/dev/null &&
		openssl rsa -in key.pem -outform DER -traditional 2>/dev/null | openssl asn1parse -inform DER |
		awk '/INTEGER/ { sub(/.* l= */, ""); n++; if (n >= 4 && $1 < (n == 4 ? 256 : 128)) short = 1 } END { exit !short }'; do :; done
	printf 'subjectAltName=DNS:localhost,IP:127.0.0.1\nbasicConstraints=CA:FALSE\nextendedKeyUsage=serverAuth\n' > ext.cnf
	openssl x509 -req -in req.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 3650 \
		-extfile ext.cnf -outform DER -out cert.cer 2>/dev/null
	openssl rsa -in key.pem -outform PVK -pvk-none -out key.pvk 2>/dev/null
	httpcfg -del -port "$PORT" >/dev/null 2>&1 || true
	httpcfg -add -port "$PORT" -cert cert.cer -pvk key.pvk
	install -m 644 ca.crt "$CA"
fi
update-ca-certificates >/dev/null 2>&1
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
