#!/bin/sh
# Stand-in for the company's digital certificate (issued by a certification authority, not shipped):
# makes a self-signed RSA test certificate as a .pfx (3DES/SHA1, which Mono reads) and prints
# it in base64, the form Globales.gCertificado holds.
# Usage: make-cert.sh PASSWORD [OUT.pfx] [RUC]
set -e
PASS="$1"; OUT="${2:-certificado.pfx}"; RUC="${3:-20000000001}"
[ -n "$PASS" ] || { echo "usage: $0 PASSWORD [OUT.pfx] [RUC]" >&2; exit 1; }
TMP=$(mktemp -d); trap 'rm -rf "$TMP"' EXIT
openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 3650 -subj "/CN=$RUC/O=Prueba/C=PE" \
    -keyout "$TMP/key.pem" -out "$TMP/cert.pem" 2>/dev/null
openssl pkcs12 -export -inkey "$TMP/key.pem" -in "$TMP/cert.pem" -out "$OUT" -passout "pass:$PASS" \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
base64 -w0 "$OUT"; echo
