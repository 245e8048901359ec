#!/bin/sh
# Stand-in for the RAPsodyBox firmware update package: a script that prints the firmware version it carries.
echo "RAPsodyBoxUpdatePackage #1.0.5"
