#!/usr/bin/python3
# Stand-in del servidor de correo de EnvioMail (smtp.correo.example, puerto 25): no entrega nada,
# imprime cada correo que recibe. Habla STARTTLS con un certificado propio y acepta cualquier
# usuario y contraseña. Prepara esta máquina (como root) antes de escuchar en 127.0.0.1:25:
# crea el certificado, lo hace confiable para Mono y apunta smtp.correo.example a 127.0.0.1.
# Necesita los paquetes de Debian python3-aiosmtpd y openssl (y mono-complete para cert-sync).
import os
import ssl
import subprocess
import threading

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

HOST = 'smtp.correo.example'
carpeta = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'bin', 'correo')
cert = os.path.join(carpeta, 'cert.pem')
llave = os.path.join(carpeta, 'llave.pem')

if not os.path.exists(cert):
    os.makedirs(carpeta, exist_ok=True)
    subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '365',
                    '-subj', '/CN=' + HOST, '-addext', 'subjectAltName=DNS:' + HOST,
                    '-keyout', llave, '-out', cert], check=True, stderr=subprocess.DEVNULL)
    subprocess.run(['cert-sync', '--user', cert], check=True)
with open('/etc/hosts') as hosts:
    registrado = any(HOST in linea.split() for linea in hosts)
if not registrado:
    with open('/etc/hosts', 'a') as hosts:
        hosts.write('127.0.0.1 ' + HOST + '\n')

# El Mono de Debian solo habla TLS antiguo.
contexto = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
contexto.minimum_version = ssl.TLSVersion.TLSv1
contexto.set_ciphers('DEFAULT:@SECLEVEL=0')
contexto.load_cert_chain(cert, llave)


class Imprime:
    async def handle_DATA(self, server, session, envelope):
        print('--- Correo de', envelope.mail_from, 'para', ', '.join(envelope.rcpt_tos), flush=True)
        print(envelope.content.decode('utf-8', 'replace'), flush=True)
        return '250 OK'


controlador = Controller(Imprime(), hostname='127.0.0.1', port=25, tls_context=contexto,
                         require_starttls=True, auth_require_tls=True,
                         authenticator=lambda *args: AuthResult(success=True))
controlador.start()
print('Servidor de correo de prueba en 127.0.0.1:25 (' + HOST + ')', flush=True)
threading.Event().wait()
