#!/usr/bin/env python3
"""Stand-in for the SQL Server that MES_JALTETOR_Z200's title checks: it accepts TCP
connections on 127.0.0.1:1433 and closes them at once. It speaks no SQL."""
import socket

with socket.socket(socket.AF_INET, socket.SOCK_STREAM) as server:
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(("127.0.0.1", 1433))
    server.listen()
    while True:
        connection, _ = server.accept()
        connection.close()
