#!/bin/bash
# Stand-in for Tomcat's shutdown.sh of the chemical 3.x deployment.
echo "Tomcat stopped."
