#!/bin/bash
# Stand-in for the chemical 3.x deployment's kill.sh, which ends a Tomcat that did not stop.
echo "no Tomcat left to kill"
